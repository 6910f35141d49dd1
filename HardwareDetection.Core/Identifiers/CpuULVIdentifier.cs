/*
 * Marks Intel CPUs whose model begins with "U" or "SU" as ultra-low-voltage, reading the Model
 * string that CpuModelIdentifier sets.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuULVIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get { return new [] {typeof (CpuModelIdentifier)}; }
        }

        public void Identify(Hardware hardware)
        {
            // Reset first, so a missing model or a non-Intel CPU reads false; Cpu itself must be
            // non-null. For example, "SU7300" gives true.
            hardware.Cpu.UltraLowVoltage = false;

            if (hardware.Cpu.Model == null)
            {
                return;
            }

            if (hardware.Cpu.IdentifiedManufacturer != CpuManufacturer.Intel)
            {
                return;
            }

            if (hardware.Cpu.Model.StartsWith("U")
                || hardware.Cpu.Model.StartsWith("SU"))
            {
                hardware.Cpu.UltraLowVoltage = true;
            }
        }


    }
}
