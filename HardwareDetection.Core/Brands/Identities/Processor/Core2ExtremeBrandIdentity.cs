/*
 * Reports the Core 2 Extreme brand when the identified CPU family passes IsFamily("Core 2
 * Extreme"), and false without CPU or family data. With no dependencies it runs in array order,
 * and only the first matching processor identity's brand is returned.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class Core2ExtremeBrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Core2ExtremeBrandIdentity));

        public Brand Brand
        {
            get { return Brand.Core2Extreme; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Core 2 Extreme Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Core 2 Extreme");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
