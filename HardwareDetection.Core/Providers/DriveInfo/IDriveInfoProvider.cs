using System.Collections.Generic;
using HardwareDetection.Core.Providers.DriveInfo.Models;

namespace HardwareDetection.Core.Providers.DriveInfo
{
    /// <summary>
    /// Decorates win32 DriveInfo and System.IO.DriveInfo retrieval providing simple means to the outside world
    /// </summary>
    public interface IDriveInfoProvider
    {
        /// <summary>
        /// Gets a collection of available drives to be used.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IDriveInformation> GetFixedDisks();
    }
}
