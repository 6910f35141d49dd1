using System.IO;

namespace HardwareDetection.Core.Infrastructure
{
	/// <summary>
	/// Provides functionality for temporary folder management
	/// </summary>
	public static class TempFolder
	{
		/// <summary>
		/// Create a temporary folder, and return its path
		/// </summary>
		public static string Create()
		{
			// Retries random names under the temp path until one isn't already a directory.
			string path;
			do
			{
				path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			} while(Directory.Exists(path));
			Directory.CreateDirectory(path);

			return path;
		}
	}
}
