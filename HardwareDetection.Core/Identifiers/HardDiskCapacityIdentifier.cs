/*
 * Sums the actual and manufacturer capacities of every hard disk into the two totals on the
 * hardware model, and an empty disk list gives totals of zero. It has no dependencies, so the
 * runner schedules it in its first pass.
 */
using System;

namespace HardwareDetection.Core.Identifiers
{
	public class HardDiskCapacityIdentifier: IHardwareIdentifier
	{
		#region Implementation of IHardwareIdentifier

		public Type[] DependsOn
		{
			get { return new Type[] { }; }
		}

		public void Identify(Models.Hardware hardware)
		{
		    long totalActual = 0;
		    long totalManufacturer = 0;
		    foreach(var hardDisk in hardware.HardDisks)
		    {
                totalActual += hardDisk.ActualCapacity;
                totalManufacturer += hardDisk.ManufacturerCapacity;
		    }

		    hardware.TotalHardDiskManufacturerCapacity = totalManufacturer;
            hardware.TotalHardDiskActualCapacity = totalActual;
		}

		#endregion
	}
}
