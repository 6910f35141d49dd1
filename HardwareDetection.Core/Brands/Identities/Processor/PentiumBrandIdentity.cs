/*
 * Reports the Pentium brand when the identified CPU family passes IsFamily("Pentium"), and false
 * when CPU or family data is missing. It declares no dependencies, so the runner tests it where
 * the array places it, and the first match wins.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class PentiumBrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PentiumBrandIdentity));

        public Brand Brand
        {
            get { return Brand.Pentium; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Pentium Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Pentium");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
