/*
 * Sets Cpu.IdentifiedFamily for Intel processors. A processor name is pulled out of Cpu.Name with
 * a regular expression, and each injected ICpuFamily is asked in turn whether that name belongs to
 * it. The first family that accepts wins, so the order of the array matters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HardwareDetection.Core.Models;
using Intel.Cpus;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuFamilyIdentifier : IHardwareIdentifier
    {
        private readonly IList<ICpuFamily> _cpuFamilies;

        public CpuFamilyIdentifier(ICpuFamily[] cpuFamilies)
        {
            _cpuFamilies = cpuFamilies;
        }

        /// <summary>
        /// Identify reads Cpu.IdentifiedManufacturer, which it doesn't set itself, so
        /// CpuManufacturerIdentifier is declared as a dependency.
        /// </summary>
        public Type[] DependsOn
        {
            get
            {
                return new Type[]
                           {
                               typeof (CpuManufacturerIdentifier)
                           };
            }
        }

        public void Identify(Hardware hardware)
        {
            if (hardware.Cpu != null)
            {
                // Cleared before any early return, so a CPU that is not Intel or not matched ends
                // with no family rather than a stale one.
                hardware.Cpu.IdentifiedFamily = null;
            }

            if (hardware.Cpu == null || (hardware.Cpu.Name == null && hardware.Cpu.Description == null) ||
                hardware.Cpu.IdentifiedManufacturer != CpuManufacturer.Intel)
            {
                return;
            }

            var pattern = new Regex(RegExPattern.CpuDetailsFromCPUzCpuName);

            // Only Name is matched; when Name is null but Description isn't, the empty string is
            // matched instead.
            var m = pattern.Match(hardware.Cpu.Name ?? string.Empty);

            if (!m.Success)
            {
                return;
            }

            var processor = m.Groups["processor"].Value;

            if (hardware.Cpu.Description != null && hardware.Cpu.Description.Contains("Core(TM)2 Extreme"))
            {
                processor = "Core 2 Extreme";
            }

            foreach (var family in _cpuFamilies)
            {
                if (family.IsFamily(processor))
                {
                    hardware.Cpu.IdentifiedFamily = family;
                    break;
                }
            }
        }
    }
}
