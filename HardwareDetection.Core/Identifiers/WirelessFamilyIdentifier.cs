/*
 * Sets Wireless.Family for each Intel adapter whose Name contains one of four known model
 * substrings. Adapters from other manufacturers, adapters with a null Name or Manufacturer, and
 * adapters with no matching substring keep their existing Family. The empty DependsOn array
 * declares no dependencies.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class WirelessFamilyIdentifier : IHardwareIdentifier
    {
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }

        public void Identify(Hardware hardware)
        {
            if (hardware.Wireless == null)
            {
                return;
            }

            foreach (Wireless wireless in hardware.Wireless)
            {
                if (wireless.Name != null && wireless.Manufacturer != null && wireless.Manufacturer.Contains("Intel"))
                {
                    // Checks run in order and the first match wins. The substring tests are
                    // case-sensitive, and a name such as 4965AGN still matches 4965AG.
                    if (wireless.Name.Contains("3945ABG"))
                    {
                        wireless.Family = WirelessFamily.Intel3495ABG;
                    }
                    else if (wireless.Name.Contains("4965AG"))
                    {
                        wireless.Family = WirelessFamily.Intel4965AGN;
                    }
                    else if (wireless.Name.Contains("WiFi Link 5100"))
                    {
                        wireless.Family = WirelessFamily.IntelWiFiLink5100;
                    }
                    else if (wireless.Name.Contains("WiFi Link 5300"))
                    {
                        wireless.Family = WirelessFamily.IntelWiFiLink5300;
                    }
                }
            }
        }
    }
}
