/*
 * Reports the Core i7 brand when the identified CPU family passes IsFamily("Core i7"), and false
 * without CPU or family data. With no dependencies, array order alone decides whether it is tested
 * before the Core i7 Extreme identity.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class CoreI7BrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(CoreI7BrandIdentity));

        public Brand Brand
        {
            get { return Brand.CoreI7; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Core I7 Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Core i7");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
