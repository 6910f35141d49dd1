using System.IO;

namespace HardwareDetection.Core.Providers.DriveInfo.Models
{
    /// <summary>
    /// Exposes available drive information that may match win32 or .net DriveInfo
    /// </summary>
    public interface IDriveInformation
    {
        /// <summary>
        /// Number of bytes available as free to the current user
        /// </summary>
        long AvailableFreeSpace { get; set; }
        /// <summary>
        /// Drive file system format
        /// </summary>
        string DriveFormat { get; set; }
        /// <summary>
        /// Drive type
        /// </summary>
        DriveType DriveType { get; set; }
        /// <summary>
        /// Flag determining whether the drive is ready
        /// </summary>
        bool IsReady { get; set; }
        /// <summary>
        /// Drive name
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Total number of free space units
        /// </summary>
        long TotalFreeSpace { get; set; }
        /// <summary>
        /// Total size of drive in space units
        /// </summary>
        long TotalSize { get; set; }
        /// <summary>
        /// Volume label
        /// </summary>
        string VolumeLabel { get; set; }
    }
}
