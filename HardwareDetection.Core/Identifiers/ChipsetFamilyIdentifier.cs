/*
 * Classifies the chipset family by looking for known names inside the northbridge model string,
 * and falls back to Other when none is found; it names no other identifier it depends on.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class ChipsetFamilyIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get { return new Type[] {}; }
        }

        public void Identify(Hardware hardware)
        {
            // Set to Other first, so a missing model or an unrecognised one leaves Other. Chipset
            // and its Northbridge must already be non-null, because both are read without checks.
            hardware.Chipset.Family = ChipsetFamily.Other;

            if (hardware.Chipset.Northbridge.Model == null)
            {
                return;
            }

            // The substring tests run in order and the first one that matches wins; for example, a
            // model containing "GM45" yields GM45. Matching is case-sensitive.
            if (hardware.Chipset.Northbridge.Model.Contains("GM965"))
            {
                hardware.Chipset.Family = ChipsetFamily.GM965;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("PM965"))
            {
                hardware.Chipset.Family = ChipsetFamily.PM965;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("PM45"))
            {
                hardware.Chipset.Family = ChipsetFamily.PM45;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("GM45"))
            {
                hardware.Chipset.Family = ChipsetFamily.GM45;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("G45"))
            {
                hardware.Chipset.Family = ChipsetFamily.G45;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("GMS965"))
            {
                hardware.Chipset.Family = ChipsetFamily.GMS965;
            }

            else if (hardware.Chipset.Northbridge.Model.Contains("GS45"))
            {
                hardware.Chipset.Family = ChipsetFamily.GS45;
            }
        }
    }
}
