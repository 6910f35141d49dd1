// Stand-in for WMI (System.Management), a Windows service that Mono can't query. It answers WmiProvider's
// "select * from <class>" from what Linux exposes, with the properties that the gatherers read (null where
// unknown); any other class has no rows.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using HardwareDetection.Core.Providers;

namespace System.Management
{
    internal class ManagementObjectSearcher : IDisposable
    {
        private readonly string _query;

        public ManagementObjectSearcher(string query)
        {
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            var rows = new ManagementObjectCollection();
            // In this stub only the text after the last space picks the class, so a where clause
            // or a column list is not applied and every listed property comes back. WMI evaluates
            // the whole WQL query.
            switch (_query.Substring(_query.LastIndexOf(' ') + 1))
            {
                case "Win32_Processor":
                    foreach (var package in LinuxSystem.CpuPackages())
                    {
                        var cpu = package[0];
                        rows.Add(new ManagementObject()
                            .With("Name", LinuxSystem.Field(cpu, "model name"))
                            .With("Manufacturer", LinuxSystem.Field(cpu, "vendor_id"))
                            .With("Description", string.Format("{0} Family {1} Model {2} Stepping {3}", Architecture(),
                                LinuxSystem.Field(cpu, "cpu family"), LinuxSystem.Field(cpu, "model"), LinuxSystem.Field(cpu, "stepping"))));
                    }
                    break;

                case "Win32_OperatingSystem":
                    var prettyName = Regex.Match(LinuxSystem.Read("/etc/os-release") ?? string.Empty, "^PRETTY_NAME=\"?(.*?)\"?$", RegexOptions.Multiline);
                    rows.Add(new ManagementObject()
                        .With("Caption", prettyName.Success ? prettyName.Groups[1].Value : null)
                        .With("Version", LinuxSystem.Read("/proc/sys/kernel/osrelease"))
                        .With("BuildNumber", LinuxSystem.Read("/proc/sys/kernel/version")));
                    break;

                case "Win32_VideoController":
                    foreach (var device in LinuxSystem.PciDevices("0x03"))
                    {
                        rows.Add(new ManagementObject()
                            .With("Name", null)
                            .With("VideoProcessor", null)
                            .With("PNPDeviceID", LinuxSystem.PnpDeviceId(device)));
                    }
                    break;

                case "Win32_NetworkAdapter":
                    var pciDevices = LinuxSystem.Entries("/sys/bus/pci/devices");
                    foreach (var name in LinuxSystem.Entries("/sys/class/net").Select(Path.GetFileName))
                    {
                        var device = pciDevices.FirstOrDefault(d =>
                            Directory.Exists(Path.Combine(d, "net", name)) ||
                            Directory.GetDirectories(d).Any(child => Directory.Exists(Path.Combine(child, "net", name))));
                        rows.Add(new ManagementObject()
                            .With("Description", name)
                            .With("PNPDeviceID", device == null ? null : LinuxSystem.PnpDeviceId(device))
                            .With("Manufacturer", null));
                    }
                    break;

                case "Win32_Battery":
                case "Win32_PortableBattery":
                    foreach (var supply in LinuxSystem.Entries("/sys/class/power_supply"))
                    {
                        if (LinuxSystem.Read(Path.Combine(supply, "type")) == "Battery")
                            rows.Add(new ManagementObject().With("Name", Path.GetFileName(supply)));
                    }
                    break;

                case "Win32_PnPEntity":
                    foreach (var device in LinuxSystem.Entries("/sys/bus/acpi/devices").Select(Path.GetFileName))
                    {
                        rows.Add(new ManagementObject().With("DeviceID", @"ACPI\" + device.Replace(':', '\\')));
                    }
                    break;
            }

            return rows;
        }

        public void Dispose()
        {
        }

        private static string Architecture()
        {
            var machine = LinuxSystem.Read("/proc/sys/kernel/arch");
            if (machine == "x86_64")
                return "x64";
            return machine != null && Regex.IsMatch(machine, "^i[3-6]86$") ? "x86" : machine;
        }
    }

    internal class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    internal class ManagementObject
    {
        public ManagementObject()
        {
            Properties = new List<PropertyData>();
        }

        /// <summary>
        /// In this stub the list holds only the properties added through With, in the order added,
        /// and finding one means searching it. WMI's PropertyDataCollection holds every property of
        /// the class and is indexed by name.
        /// </summary>
        public List<PropertyData> Properties { get; private set; }

        public ManagementObject With(string name, object value)
        {
            Properties.Add(new PropertyData { Name = name, Value = value });
            return this;
        }
    }

    internal class PropertyData
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
