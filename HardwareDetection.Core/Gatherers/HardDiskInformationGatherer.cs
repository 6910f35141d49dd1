/*
 * Fills Hardware.HardDisks with one HardDisk per fixed disk reported by the drive-info provider.
 * Each disk's total size is stored twice, once in binary gigabytes and once in decimal gigabytes,
 * and the new array replaces any earlier one.
 */
using System;
using System.Collections.Generic;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.DriveInfo;

namespace HardwareDetection.Core.Gatherers
{
    public class HardDiskInformationGatherer : IInformationGatherer
    {
        public IDriveInfoProvider DriveInfoProvider { get; set; }

        public HardDiskInformationGatherer(IDriveInfoProvider driveInfoProvider)
        {
            DriveInfoProvider = driveInfoProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            var hardDisks = new List<HardDisk>();

            var driveInfoList = DriveInfoProvider.GetFixedDisks();
            foreach (var driveInfo in driveInfoList)
            {
                // Example: 500,107,862,016 bytes gives ActualCapacity 465 (465.76 truncated by
                // integer division by 1024 three times) and ManufacturerCapacity 500 (500.108
                // rounded, where Math.Round uses banker's rounding at exactly .5).
                hardDisks.Add(new HardDisk
                                {
                                    ActualCapacity = driveInfo.TotalSize/1024/1024/1024,
                                    ManufacturerCapacity =
                                        Convert.ToInt64(Math.Round(driveInfo.TotalSize/1000d/1000d/1000d, 0))
                                });
            }

            hardware.HardDisks = hardDisks.ToArray();
        }
    }
}
