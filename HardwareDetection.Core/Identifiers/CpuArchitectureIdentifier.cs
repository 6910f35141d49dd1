/*
 * Maps the CPU specification text to an architecture value, and leaves Other when the text is
 * missing or mentions neither architecture.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuArchitectureIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get { return new Type[] {}; }
        }

        public void Identify(Hardware hardware)
        {

            // With no Cpu object nothing is written, not even the Other default.
            if (hardware.Cpu == null)
            {
                return;
            }

            hardware.Cpu.Architecture = CpuArchitecture.Other;

            if (hardware.Cpu.Specification == null)
            {
                return;
            }

            // The 64-bit tokens are tested first, so a specification that mentions both "x86" and
            // "Intel64" yields X64.
            if (hardware.Cpu.Specification.Contains("x64") || hardware.Cpu.Specification.Contains("Intel64"))
            {
                hardware.Cpu.Architecture = CpuArchitecture.X64;
            }
            else if (hardware.Cpu.Specification.Contains("x86"))
            {
                hardware.Cpu.Architecture = CpuArchitecture.X86;
            }
        }

    }
}
