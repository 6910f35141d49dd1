/*
 * Finds the machine's wireless network adapters and stores them on the shared Hardware object.
 * Adapters come from a WMI query. One with a PNP device id is kept when that id contains the
 * DeviceId of a wireless card read from the registry, or else when its description mentions
 * wireless, WiFi or 802.11. If reading the registry raises a SecurityException, the description
 * test alone decides. A kept adapter with no manufacturer from WMI gets Intel when its name says
 * Intel.
 */
using System;
using System.Collections.Generic;
using System.Security;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Providers.RegistryWireless;
using HardwareDetection.Core.Providers.Wmi;
using log4net;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Gatherers
{
    public class WirelessInformationGatherer : IInformationGatherer
    {
        public IWmiProvider WmiProvider { get; set; }

        public IRegistryWirelessProvider RegistryWirelessProvider { get; set; }

        private readonly ILog _log = LogManager.GetLogger(typeof(WirelessInformationGatherer));

        public WirelessInformationGatherer(IWmiProvider wmiProvider, IRegistryWirelessProvider registryWirelessProvider)
        {
            WmiProvider = wmiProvider;
            RegistryWirelessProvider = registryWirelessProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            // Reset first so that a failing WMI query leaves an empty array rather than whatever
            // the object held before.
            hardware.Wireless = new Wireless[0];
            var adapters = new List<Wireless>();

            Providers.RegistryWireless.Models.WirelessCard[] registryWirelessCards = null;

            // Only SecurityException is caught, so other registry errors propagate to the caller.
            // After the catch the array stays null, which sends every adapter to the name-only
            // branch below.
            try
            {
                registryWirelessCards = RegistryWirelessProvider.GetWirelessCards();
            }
            catch (SecurityException se)
            {
                Log.Error(_log, se, "Cannot access wireless provider information from registry. Using basic string scanning of wireless name for identification.");
            }

            var data = WmiProvider.GetMultiQueryResults("select * from Win32_NetworkAdapter");

            foreach (var dict in data)
            {
                var name = (string)dict["Description"];
                var deviceId = (string)dict["PNPDeviceID"];

                // Adapters without a PNP device id are skipped in both modes.
                if (deviceId == null)
                {
                    continue;
                }

                if (registryWirelessCards != null && registryWirelessCards.Length > 0)
                {
                    var isWireless = false;

                    // Case-insensitive substring test: a registry DeviceId of pci\ven_x&dev_y
                    // matches a PNPDeviceID of PCI\VEN_X&DEV_Y\4&1 because both are upper-cased
                    // before IndexOf.
                    foreach (var regCard in registryWirelessCards)
                    {
                        if (regCard.DeviceId != null && deviceId.ToUpper().IndexOf(regCard.DeviceId.ToUpper()) != -1)
                        {
                            isWireless = true;
                        }
                    }

                    // An adapter that no registry card matches still passes if its description
                    // carries one of the keywords, so registry data adds adapters to the name test
                    // rather than replacing it.
                    if (!isWireless)
                    {
                        if (name == null)
                            continue;
                        
                        var normalisedName = name.ToUpper();
                        if (!(normalisedName.Contains("WIRELESS") || normalisedName.Contains("WIFI") ||
                            normalisedName.Contains("802.11")))
                            continue;
                    }
                }
                else
                {
                    if (name == null)
                        continue;

                    var normalisedName = name.ToUpper();

                    if (!(normalisedName.Contains("WIRELESS") || normalisedName.Contains("WIFI") ||
                        normalisedName.Contains("802.11")))
                        continue;
                }

                var manufacturer = (string)dict["Manufacturer"];

                // The Intel fallback is case-sensitive: a name of "Intel(R) Wireless" sets it, but
                // "INTEL WIRELESS" does not.
                if (manufacturer == null || manufacturer == string.Empty)
                {
                    if (name != null && name.Contains("Intel"))
                    {
                        manufacturer = "Intel";
                    }
                }

                // Family and SupportedStandards are not worked out here and are left as Other and
                // null.
                adapters.Add(new Wireless
                {
                    Name = name,
                    Manufacturer = manufacturer,
                    Family = WirelessFamily.Other,
                    DeviceId = deviceId,
                    SupportedStandards = null
                });
            }

            hardware.Wireless = adapters.ToArray();
        }
    }
}
