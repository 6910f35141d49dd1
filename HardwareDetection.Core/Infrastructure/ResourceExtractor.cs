/*
 * Copies an embedded resource of the executing assembly to a file unless that file already exists,
 * in which case nothing is written even if its contents differ.
 */
using System.IO;
using System.Reflection;

namespace HardwareDetection.Core.Infrastructure
{
	/// <summary>
	/// Extracts an embedded resource to the local file system
	/// </summary>
	internal static class ResourceExtractor
	{
		public static void ExtractResourceToFile(string resourceName, string filename)
		{
			if(File.Exists(filename)) return;

			using(var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			using(var output = new FileStream(filename, FileMode.Create))
			{
				// The whole resource is buffered in memory, with its length cast to int.
				var len = (int)stream.Length;
				var buffer = new byte[len];
				stream.Read(buffer, 0, len);
				output.Write(buffer, 0, len);
			}
		}
	}
}
