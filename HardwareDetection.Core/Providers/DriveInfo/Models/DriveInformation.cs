/*
 * Holds a copy of a drive's properties. It can be built from a live DriveInfo or filled in by XML
 * deserialisation.
 */
using System.IO;
using System.Xml.Serialization;

namespace HardwareDetection.Core.Providers.DriveInfo.Models
{
    public class DriveInformation : IDriveInformation
    {
        public long AvailableFreeSpace { get; set; }
        public string DriveFormat { get; set; }

        public DriveType DriveType { get; set; }

        public bool IsReady { get; set; }

        public string Name { get; set; }

        public long TotalFreeSpace { get; set; }

        public long TotalSize { get; set; }

        public string VolumeLabel { get; set; }

        /// <summary>
        /// Leaves every property at its default for the setters to fill, as when the object is read
        /// back from XML.
        /// </summary>
        internal DriveInformation()
        {
        }

        /// <summary>
        /// Reads each property once, so later changes to the drive are not seen. Callers must pass
        /// a ready drive, since a DriveInfo that is not ready throws on the size and format reads.
        /// </summary>
        internal DriveInformation(System.IO.DriveInfo drive)
        {
            AvailableFreeSpace = drive.AvailableFreeSpace;
            DriveFormat = drive.DriveFormat;
            DriveType = drive.DriveType;
            IsReady = drive.IsReady;
            Name = drive.Name;
            TotalFreeSpace = drive.TotalFreeSpace;
            TotalSize = drive.TotalSize;
            VolumeLabel = drive.VolumeLabel;
        }
    }
}
