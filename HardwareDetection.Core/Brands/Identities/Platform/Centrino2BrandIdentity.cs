/*
 * Decides whether hardware qualifies as the Centrino 2 platform, and every condition must hold.
 * The identified CPU model must list Centrino 2 among its supported platforms. At least one
 * wireless card must be an Intel WiFi Link 5100 or 5300, the chipset must be GM45, GS45 or PM45,
 * and the system must report itself mobile. It declares no dependencies, so the runner can place
 * it ahead of identities that depend on it.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using Intel.Cpus;
using Brand = HardwareDetection.Core.Models.Brand;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Platform
{
    internal class Centrino2BrandIdentity : IPlatformBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Centrino2BrandIdentity));

        public Brand Brand
        {
            get { return Brand.Centrino2; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Centrino 2 Brand Identification.");

            // Only missing CPU data ends the check early. Each other failed condition just clears
            // this flag, so a null Wireless or Chipset is tested before use instead of being
            // dereferenced. The hardware argument itself must not be null.
            var inBrand = true;
            if (hardware.Cpu == null || hardware.Cpu.IdentifiedModel == null)
                return false;

            if (hardware.Cpu.IdentifiedModel == null)
                inBrand = false;
            else if (Array.FindAll(hardware.Cpu.IdentifiedModel.SupportedPlatforms, b => b == PlatformBrand.Centrino2).Length == 0)
                inBrand = false;

            // verify there is an intel wireless card
            if (hardware.Wireless == null)
                inBrand = false;
            else
            {
                // One matching card is enough, since the flag only ever moves from false to true.
                // An empty Wireless collection counts as no match.
                var found = false;
                foreach (var wifi in hardware.Wireless)
                {
                    if (wifi.Family == WirelessFamily.IntelWiFiLink5100 || wifi.Family == WirelessFamily.IntelWiFiLink5300)
                        found = true;
                }

                if (!found)
                    inBrand = false;
            }

            // verify there is a Gxx chipset
            if (hardware.Chipset == null)
                inBrand = false;
            else if (hardware.Chipset.Family != ChipsetFamily.GM45 && hardware.Chipset.Family != ChipsetFamily.GS45 && hardware.Chipset.Family != ChipsetFamily.PM45)
                inBrand = false;

            // verify its a mobile system
            if (!hardware.IsSystemMobile)
                inBrand = false;            

            return inBrand;
        }

        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
