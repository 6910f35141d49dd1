// Stand-in for the CPUID SDK, the native Windows library cpuidsdk.dll and its C# face, which can't be had here.
// It answers what CpuIDProvider asks from what Linux exposes: /proc/cpuinfo, /proc/meminfo, /sys/class/dmi/id
// and the PCI devices. What Linux doesn't expose (code name, package, process, timings, temperature) is null or 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace HardwareDetection.Core.Providers.CpuId
{
    internal class CPUIDSDK
    {
        private const string Dmi = "/sys/class/dmi/id/";
        private const string NorthBridge = "/sys/bus/pci/devices/0000:00:00.0/";

        private readonly List<List<Dictionary<string, string>>> _packages = LinuxSystem.CpuPackages();

        /// <summary>
        /// In the SDK, CreateInstance and Init load the native library, and Close and
        /// DestroyInstance release it. In this stub all four do nothing, and path and dllName are
        /// ignored. The processor data are read once, when the object is built.
        /// </summary>
        public void CreateInstance()
        {
        }

        public void Init(string path, string dllName)
        {
        }

        public void Close()
        {
        }

        public void DestroyInstance()
        {
        }

        #region Processors

        public int GetNbProcessors()
        {
            return _packages.Count;
        }

        public float GetBusFrequency()
        {
            return 0;
        }

        public uint GetProcessorID(int cpuIndex)
        {
            uint id;
            uint.TryParse(Field(cpuIndex, "physical id"), out id);
            return id;
        }

        public int GetProcessorCoreCount(int cpuIndex)
        {
            return Number(Field(cpuIndex, "cpu cores"), _packages[cpuIndex].Count);
        }

        public int GetProcessorThreadCount(int cpuIndex)
        {
            return Number(Field(cpuIndex, "siblings"), _packages[cpuIndex].Count);
        }

        /// <summary>
        /// The brand string without trade marks, the word CPU and the clock: "Intel Core 2 Duo P8400".
        /// </summary>
        public string GetProcessorName(int cpuIndex)
        {
            var brand = Field(cpuIndex, "model name");
            if (brand == null)
                return null;

            brand = Regex.Replace(brand.Replace("(R)", string.Empty).Replace("(TM)", " "), @"@.*$|\bCPU\b", string.Empty);
            return Regex.Replace(brand, @"\s+", " ").Trim();
        }

        public string GetProcessorCodeName(int cpuIndex)
        {
            return null;
        }

        public string GetProcessorSpecification(int cpuIndex)
        {
            return Field(cpuIndex, "model name");
        }

        public string GetProcessorPackage(int cpuIndex)
        {
            return null;
        }

        public string GetProcessorStepping(int cpuIndex)
        {
            return Field(cpuIndex, "stepping");
        }

        public float GetProcessorManufacturingProcess(int cpuIndex)
        {
            return 0;
        }

        public float GetProcessorRatedBusFrequency(int cpuIndex)
        {
            return 0;
        }

        public int GetProcessorMaxCacheLevel(int cpuIndex)
        {
            return 0;
        }

        public float GetProcessorCoreClockFrequency(int cpuIndex, int coreIndex)
        {
            var package = _packages[cpuIndex];
            float clock;
            float.TryParse(LinuxSystem.Field(package[coreIndex % package.Count], "cpu MHz"), NumberStyles.Float, CultureInfo.InvariantCulture, out clock);
            return clock;
        }

        public float GetProcessorCoreClockMultiplier(int cpuIndex, int coreIndex)
        {
            return 0;
        }

        public int GetProcessorCoreThreadCount(int cpuIndex, int coreIndex)
        {
            // In this stub coreIndex is ignored, unlike the SDK, which answers per core. Every
            // core gets the package's threads shared evenly: 4 siblings over 2 cores gives 2.
            // Math.Max keeps a core count of 0 from dividing by zero.
            return GetProcessorThreadCount(cpuIndex) / Math.Max(1, GetProcessorCoreCount(cpuIndex));
        }

        public float GetProcessorCoreTemperature(int cpuIndex, int coreIndex)
        {
            return 0;
        }

        private string Field(int cpuIndex, string name)
        {
            return LinuxSystem.Field(_packages[cpuIndex][0], name);
        }

        private static int Number(string text, int otherwise)
        {
            int value;
            return int.TryParse(text, out value) ? value : otherwise;
        }

        #endregion

        #region Memory

        public int GetMemorySize()
        {
            var total = Regex.Match(LinuxSystem.Read("/proc/meminfo") ?? string.Empty, @"MemTotal:\s*(\d+)\s*kB");
            return total.Success ? (int)(long.Parse(total.Groups[1].Value) / 1024) : 0;
        }

        public int GetMemoryType() { return 0; }
        public float GetMemoryClockFrequency() { return 0; }
        public int GetMemoryNumberOfChannels() { return 0; }
        public float GetMemoryCASLatency() { return 0; }
        public int GetMemoryRAStoCASDelay() { return 0; }
        public int GetMemoryRASPrecharge() { return 0; }
        public int GetMemoryTRAS() { return 0; }
        public int GetMemoryTRC() { return 0; }
        public int GetMemoryCommandRate() { return 0; }

        #endregion

        #region Chipset

        public string GetNorthBridgeVendor() { return LinuxSystem.Read(NorthBridge + "vendor"); }
        public string GetNorthBridgeModel() { return LinuxSystem.Read(NorthBridge + "device"); }
        public string GetNorthBridgeRevision() { return LinuxSystem.Read(NorthBridge + "revision"); }

        public string GetSouthBridgeVendor() { return SouthBridge("vendor"); }
        public string GetSouthBridgeModel() { return SouthBridge("device"); }
        public string GetSouthBridgeRevision() { return SouthBridge("revision"); }

        private static string SouthBridge(string file)
        {
            var isaBridge = LinuxSystem.PciDevices("0x0601").FirstOrDefault();
            return isaBridge == null ? null : LinuxSystem.Read(Path.Combine(isaBridge, file));
        }

        #endregion

        #region BIOS, mainboard and system

        public string GetBIOSDate() { return LinuxSystem.Read(Dmi + "bios_date"); }
        public string GetBIOSVendor() { return LinuxSystem.Read(Dmi + "bios_vendor"); }
        public string GetBIOSVersion() { return LinuxSystem.Read(Dmi + "bios_version"); }

        public string GetMainboardVendor() { return LinuxSystem.Read(Dmi + "board_vendor"); }
        public string GetMainboardModel() { return LinuxSystem.Read(Dmi + "board_name"); }
        public string GetMainboardRevision() { return LinuxSystem.Read(Dmi + "board_version"); }
        public string GetMainboardSerialNumber() { return LinuxSystem.Read(Dmi + "board_serial"); }

        public string GetSystemManufacturer() { return LinuxSystem.Read(Dmi + "sys_vendor"); }
        public string GetSystemProductName() { return LinuxSystem.Read(Dmi + "product_name"); }
        public string GetSystemVersion() { return LinuxSystem.Read(Dmi + "product_version"); }
        public string GetSystemSerialNumber() { return LinuxSystem.Read(Dmi + "product_serial"); }
        public string GetSystemUUID() { return LinuxSystem.Read(Dmi + "product_uuid"); }

        #endregion
    }
}
