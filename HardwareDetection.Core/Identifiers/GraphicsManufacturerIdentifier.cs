/*
 * Sets each graphics adapter's identified manufacturer by looking for a PCI vendor token in its
 * device ID, and uses Other when no listed token is found.
 */
using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class GraphicsManufacturerIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get { return new Type[] { }; }
        }

        public void Identify(Hardware hardware)
        {
            // If there is no graphics, then just skip
            if (hardware.Graphics == null || hardware.Graphics.Length == 0)
            {
                return;
            }

            // Only set the indentifed manufacturer if we have been given a PCI-E device Id
            // to deduce from.
            foreach (Graphics graphics in hardware.Graphics)
            {
                // Each adapter is reset to Other first, so one with a null or empty DeviceId, or
                // an unlisted vendor, ends as Other; a null or empty array is left untouched.
                graphics.IdentifiedManufacturer = GraphicsManufacturer.Other;

                if (graphics.DeviceId != null && !graphics.DeviceId.Equals(string.Empty))
                {
                    // The chain stops at the first token found, and matching is case-sensitive, so
                    // "ven_10de" would stay Other while a DeviceId containing "VEN_10DE" yields
                    // NVidia.
                    if (graphics.DeviceId.Contains("VEN_8086"))
                    {
                        graphics.IdentifiedManufacturer = GraphicsManufacturer.Intel;
                    }
                    else if (graphics.DeviceId.Contains("VEN_1002"))
                    {
                        graphics.IdentifiedManufacturer = GraphicsManufacturer.ATI;
                    }
                    else if (graphics.DeviceId.Contains("VEN_1039"))
                    {
                        graphics.IdentifiedManufacturer = GraphicsManufacturer.SiS;
                    }
                    else if (graphics.DeviceId.Contains("VEN_10DE"))
                    {
                        graphics.IdentifiedManufacturer = GraphicsManufacturer.NVidia;
                    }
                }
            }

        }
    }
}
