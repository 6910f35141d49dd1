/*
 * Fills in each wireless adapter's supported standards and maximum speed from the family that
 * WirelessFamilyIdentifier assigned beforehand. Four Intel families get fixed A/B/G/N flags and
 * speeds, Other is cleared, and any other family keeps its existing values.
 */
using System;

namespace HardwareDetection.Core.Identifiers
{
	public class WirelessStandardsIdentifier: IHardwareIdentifier
	{
		#region Implementation of IHardwareIdentifier

		public Type[] DependsOn
		{
			get { return new[] { typeof(WirelessFamilyIdentifier) }; }
		}

		public void Identify(Models.Hardware hardware)
		{
			// A null or empty list leaves everything untouched.
			if(hardware.Wireless == null || hardware.Wireless.Length == 0) return;

			foreach(var wireless in hardware.Wireless)
			{
				switch(wireless.Family)
				{
					case Models.WirelessFamily.Intel3495ABG:
						wireless.SupportedStandards = new Models.WirelessStandards
						{
							A = true,
							B = true,
							G = true,
							N = false
						};
						// Intel3495ABG is the only family here without N, and it has the lowest
						// speed.
						wireless.MaxSpeed = 54;
						break;

					case Models.WirelessFamily.Intel4965AGN:
						wireless.SupportedStandards = new Models.WirelessStandards
						{
							A = true,
							B = true,
							G = true,
							N = true
						};
						wireless.MaxSpeed = 300;
						break;

					case Models.WirelessFamily.IntelWiFiLink5100:
						wireless.SupportedStandards = new Models.WirelessStandards
						{
							A = true,
							B = true,
							G = true,
							N = true
						};
						wireless.MaxSpeed = 300;
						break;

					case Models.WirelessFamily.IntelWiFiLink5300:
						wireless.SupportedStandards = new Models.WirelessStandards
						{
							A = true,
							B = true,
							G = true,
							N = true
						};
						wireless.MaxSpeed = 450;
						break;

					// Other sets SupportedStandards to null, so readers must allow for a null
					// value.
					case Models.WirelessFamily.Other:
						wireless.SupportedStandards = null;
						wireless.MaxSpeed = 0;
						break;

					default:
						break;
				}
			}
		}

		#endregion
	}
}
