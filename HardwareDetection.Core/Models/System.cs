namespace HardwareDetection.Core.Models
{
	/// <summary>
	/// Represents a system - typically the motherboard
	/// </summary>
	public class System
	{
		/// <summary>
		/// The system manufacturer
		/// </summary>
		public string Manufacturer { get; set; }

		/// <summary>
		/// The system model
		/// </summary>
		public string Model { get; set; }

		/// <summary>
		/// The current BIOS version
		/// </summary>
		public string BiosVersion { get; set; }

		/// <summary>
		/// The date the current BIOS was made
		/// </summary>
		public string BiosDate { get; set; }
	}
}
