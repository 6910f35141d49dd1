/*
 * Holds the operating system's name, service pack, build number and version as strings.
 */
namespace HardwareDetection.Core.Models
{
	public class OperatingSystem
	{
		public string Name { get; set; }
		public string ServicePack { get; set; }
		public string BuildNumber { get; set; }
		public string Version { get; set; }
	}
}
