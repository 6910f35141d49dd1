/*
 * Lists the live machine's fixed disks that are ready, as DriveInformation snapshots.
 */
using System.Collections.Generic;
using System.IO;

namespace HardwareDetection.Core.Providers.DriveInfo
{
    internal class DriveInfoProvider : IDriveInfoProvider
    {
        public IEnumerable<Models.IDriveInformation> GetFixedDisks()
        {
            // This is an iterator: GetDrives runs when enumeration starts, and each new
            // enumeration queries the drives again.
            var drives = System.IO.DriveInfo.GetDrives();
            foreach (var drive in drives)
            {
                // Drives that are not ready are skipped, because DriveInfo throws when their size
                // or format is read.
                if (drive.DriveType == DriveType.Fixed && drive.IsReady)
                {
                    yield return new Models.DriveInformation(drive);
                }
            }
        }
    }
}
