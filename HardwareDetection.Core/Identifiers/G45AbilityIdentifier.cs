/*
 * Derives the G45 graphics ability from the identified chipset family: GM45 and GS45 both give
 * GM45, G45 gives G45, and every other family gives None.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class G45AbilityIdentifier : IHardwareIdentifier
    {
        public Type[] DependsOn
        {
            get { return new [] {typeof (ChipsetFamilyIdentifier)}; }
        }

        public void Identify(Hardware hardware)
        {
            // Chipset must be non-null here, because its Family is read without a check.
            hardware.G45Ability = G45Graphics.None;

            switch (hardware.Chipset.Family)
            {
                case ChipsetFamily.GM45:
                case ChipsetFamily.GS45:
                    hardware.G45Ability = G45Graphics.GM45;
                    break;
                case ChipsetFamily.G45:
                    hardware.G45Ability = G45Graphics.G45;
                    break;
            }
        }
    }
}
