using System.Reflection;
using System.Runtime.Serialization;
using HardwareDetection.Core;
using HardwareDetection.Core.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HardwareDetection.Tests
{
    /// <summary>
    /// The engine behind its serial check, and hardware models filled by hand.
    /// </summary>
    internal static class Machines
    {
        /// <summary>
        /// An engine on the components of the factory as it was last initialised.
        /// </summary>
        public static HardwareDetectionEngine Engine()
        {
            // Skips the constructor and runs only the private component setup. Renaming that
            // method makes GetMethod return null and Invoke throw.
            var engine = (HardwareDetectionEngine)FormatterServices.GetUninitializedObject(typeof(HardwareDetectionEngine));
            typeof(HardwareDetectionEngine).GetMethod("InitialiseHardwareDetectionComponents", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(engine, null);
            return engine;
        }

        /// <summary>
        /// A Core 2 Duo P8400 laptop on a GM45 north bridge, with a battery, as the gatherers leave it.
        /// </summary>
        public static Hardware Laptop()
        {
            // The model, family and flags are left for the identifiers to fill. HardDisks is an
            // empty array, not null.
            return new Hardware
            {
                Cpu = new Cpu { Name = "Intel Mobile Core 2 Duo P8400", Manufacturer = "GenuineIntel" },
                Chipset = new Chipset { Northbridge = new ChipsetBridge { Model = "GM45" }, Southbridge = new ChipsetBridge() },
                Power = new Power { HasBattery = true },
                HardDisks = new HardDisk[0]
            };
        }
    }
}
