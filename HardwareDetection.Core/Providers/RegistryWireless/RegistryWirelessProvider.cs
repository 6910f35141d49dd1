/*
 * Finds wireless cards by walking the subkeys of one network class key under HKEY_LOCAL_MACHINE. A
 * subkey counts as a card only when it has an SSID value. Its ComponentId then becomes the card's
 * DeviceId, which the gatherer looks for inside WMI PNP device ids, and its AdapterModel becomes
 * the name.
 */
using HardwareDetection.Core.Infrastructure;
using System.Collections.Generic;

namespace HardwareDetection.Core.Providers.RegistryWireless
{
    internal class RegistryWirelessProvider : IRegistryWirelessProvider
    {
        public IRegistryService Registry { get; set; }

        public RegistryWirelessProvider(IRegistryService registry)
        {
            Registry = registry;
        }

        public Models.WirelessCard[] GetWirelessCards()
        {
            var adapters = new List<Models.WirelessCard>();
            var key = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002bE10318}";
            var subKeys = Registry.GetSubKeyNames(RootRegistryKey.LocalMachine, key);
            
            foreach (var subKey in subKeys)
            {
                // Skipped by name. Every other subkey is checked as a possible adapter entry.
                if (subKey == "Properties")
                {
                    continue;
                }

                // The same sentinel is passed as the default and compared below, so a subkey is
                // kept only when its SSID read yields something other than that sentinel.
                var ssid = Registry.ReadString(RootRegistryKey.LocalMachine, key + "\\" + subKey, "SSID",
                    "##_NONE_FOUND_##");

                if (ssid != "##_NONE_FOUND_##")
                {
                    var componentId = Registry.ReadString(RootRegistryKey.LocalMachine, key + "\\" + subKey,
                        "ComponentId");
                    var name = Registry.ReadString(RootRegistryKey.LocalMachine, key + "\\" + subKey,
                        "AdapterModel");

                    adapters.Add(new Models.WirelessCard
                    {
                        Name = name,
                        DeviceId = componentId
                    });
                }
            }

            return adapters.ToArray();
        }
    }
}
