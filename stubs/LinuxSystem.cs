// Stand-in helper, part of the stand-ins for the CPUID SDK and WMI: reads what Linux exposes under /proc and /sys.
// An absent or unreadable file gives null, an absent folder nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace HardwareDetection.Core.Providers
{
    internal static class LinuxSystem
    {
        public static string Read(string path)
        {
            try
            {
                return File.ReadAllText(path).Trim();
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        public static string[] Entries(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetDirectories(folder).OrderBy(d => d).ToArray() : new string[0];
        }

        /// <summary>
        /// The logical processors of /proc/cpuinfo, grouped by physical package; one package where it names none.
        /// </summary>
        public static List<List<Dictionary<string, string>>> CpuPackages()
        {
            var packages = new Dictionary<string, List<Dictionary<string, string>>>();
            foreach (var block in Regex.Split(Read("/proc/cpuinfo") ?? string.Empty, @"\n\s*\n"))
            {
                var fields = new Dictionary<string, string>();
                foreach (var line in block.Split('\n'))
                {
                    var colon = line.IndexOf(':');
                    if (colon > 0)
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }

                if (!fields.ContainsKey("processor"))
                    continue;

                var id = Field(fields, "physical id") ?? string.Empty;
                if (!packages.ContainsKey(id))
                    packages[id] = new List<Dictionary<string, string>>();
                packages[id].Add(fields);
            }

            return packages.Values.ToList();
        }

        public static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// The PCI devices whose class code starts with the given hex digits (0x0601 for an ISA bridge, 0x03 for a display).
        /// </summary>
        public static IEnumerable<string> PciDevices(string classPrefix)
        {
            return Entries("/sys/bus/pci/devices").Where(d => (Read(Path.Combine(d, "class")) ?? string.Empty).StartsWith(classPrefix));
        }

        /// <summary>
        /// A PCI device's id as Windows writes it: PCI\VEN_vvvv&amp;DEV_dddd&amp;SUBSYS_ssssssss&amp;REV_rr.
        /// </summary>
        public static string PnpDeviceId(string device)
        {
            Func<string, string> hex = file => (Read(Path.Combine(device, file)) ?? string.Empty).Replace("0x", string.Empty).ToUpperInvariant();
            return string.Format(@"PCI\VEN_{0}&DEV_{1}&SUBSYS_{2}{3}&REV_{4}",
                hex("vendor"), hex("device"), hex("subsystem_device"), hex("subsystem_vendor"), hex("revision"));
        }
    }
}
