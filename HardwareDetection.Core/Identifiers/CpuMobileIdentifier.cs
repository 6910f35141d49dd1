/*
 * Decides whether the CPU is a mobile part, preferring the matched model's own flag and otherwise
 * using the "mobile" group parsed from the CPU name.
 */
using System;
using System.Text.RegularExpressions;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuMobileIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get
            {
                return new[] { typeof(CpuFamilyIdentifier), typeof(CpuModelIdentifier) };
            }
        }

        public void Identify(Hardware hardware)
        {

            if (hardware.Cpu == null)
            {
                return;
            }

            hardware.Cpu.IsMobile = false;

            // Without a family nothing is looked up, and the flag stays false.
            if (hardware.Cpu.IdentifiedFamily == null)
            {
                return;
            }

            if (hardware.Cpu.IdentifiedModel != null)
            {
                hardware.Cpu.IsMobile = hardware.Cpu.IdentifiedModel.IsMobile;
                return;
            }

            // This fallback runs only when no model was matched: only the exact group text
            // "Mobile" sets true, and a failed match leaves false. Name must be non-null here,
            // since Regex.Match throws on null input.
            Regex regex = new Regex(RegExPattern.CpuDetailsFromCPUzCpuName);

            Match match = regex.Match(hardware.Cpu.Name);
            if (!match.Success)
            {
                return;
            }

            string mobileValue = match.Groups["mobile"].Value;
            hardware.Cpu.IsMobile = "Mobile".Equals(mobileValue);
        }


    }
}
