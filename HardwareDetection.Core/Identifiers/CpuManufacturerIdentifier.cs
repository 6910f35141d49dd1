/*
 * Turns the raw CPU manufacturer string into Intel, AMD or Other, and accepts either the short
 * name or the CPUID vendor string.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuManufacturerIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get { return new Type[] { }; }
        }

        public void Identify(Hardware hardware)
        {

            if (hardware.Cpu == null)
            {
                return;
            }

            hardware.Cpu.IdentifiedManufacturer = CpuManufacturer.Other;

            // The comparisons are exact and case-sensitive, so "intel" stays Other. Calling Equals
            // on the literal means a null Manufacturer simply falls through to Other.
            if ("Intel".Equals(hardware.Cpu.Manufacturer) || "GenuineIntel".Equals(hardware.Cpu.Manufacturer))
            {
                hardware.Cpu.IdentifiedManufacturer = CpuManufacturer.Intel;
            }
            else if ("AMD".Equals(hardware.Cpu.Manufacturer) || "AuthenticAMD".Equals(hardware.Cpu.Manufacturer))
            {
                hardware.Cpu.IdentifiedManufacturer = CpuManufacturer.AMD;
            }

        }
    
    }
}
