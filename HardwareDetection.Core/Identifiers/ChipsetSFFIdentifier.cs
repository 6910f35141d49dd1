/*
 * Sets the chipset's small-form-factor flag from the prefix of an Intel CPU's model string, and
 * creates the Chipset object when it is absent; it names CpuModelIdentifier, which fills in
 * Cpu.Model, as its dependency.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class ChipsetSFFIdentifier : IHardwareIdentifier
    {
        public Type[] DependsOn
        {
            get { return new [] {typeof (CpuModelIdentifier)}; }
        }

        public void Identify(Hardware hardware)
        {

            // The flag is reset to false on both branches, so it ends true only when every check
            // below passes.
            if (hardware.Chipset == null)
            {
                hardware.Chipset = new Chipset { SmallFormFactor = false };
            }
            else
            {
                hardware.Chipset.SmallFormFactor = false;
            }

            if (hardware.Cpu == null || hardware.Cpu.Model == null)
            {
                return;
            }

            if (hardware.Cpu.IdentifiedManufacturer != CpuManufacturer.Intel)
            {
                return;
            }

            // The prefix test is case-sensitive: "SU9400" or "SL9400" gives true, while "T9400"
            // stays false.
            if (hardware.Cpu.Model.StartsWith("SP")
                || hardware.Cpu.Model.StartsWith("SL")
                || hardware.Cpu.Model.StartsWith("SU"))
            {
                hardware.Chipset.SmallFormFactor = true;
            }

        }
    }
}
