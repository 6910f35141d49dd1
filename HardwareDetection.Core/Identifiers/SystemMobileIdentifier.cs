/*
 * Marks the system as mobile when the power data reports a battery or an ACPI lid device is
 * present; either one is enough.
 */
using System;

namespace HardwareDetection.Core.Identifiers
{
	public class SystemMobileIdentifier: IHardwareIdentifier
	{
		#region Implementation of IHardwareIdentifier

		public Type[] DependsOn
		{
			get { return new Type[] { typeof(CpuMobileIdentifier) }; }
		}

		public void Identify(Models.Hardware hardware)
		{
			hardware.IsSystemMobile = hardware.Power.HasBattery || hardware.HasACPILidDevice;
		}

		#endregion
	}
}
