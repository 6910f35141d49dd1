/*
 * Sets HasIntelWireless when any wireless adapter has a family other than Other, as classified by
 * WirelessFamilyIdentifier, which the runner places first.
 */
using System;

namespace HardwareDetection.Core.Identifiers
{
	public class IntelWirelessIdentifier: IHardwareIdentifier
	{
		#region Implementation of IHardwareIdentifier

		public Type[] DependsOn
		{
			get { return new[] { typeof(WirelessFamilyIdentifier) }; }
		}

		public void Identify(Models.Hardware hardware)
		{
			// Reset first, so a null or empty list, or only Other adapters, leaves it false.
			hardware.HasIntelWireless = false;

			if(hardware.Wireless == null || hardware.Wireless.Length == 0) return;

			foreach(var wireless in hardware.Wireless)
			{
				if(wireless.Family != Models.WirelessFamily.Other)
					hardware.HasIntelWireless = true;
			}
		}

		#endregion
	}
}
