/*
 * Reports the Atom brand when the CPU's identified family passes IsFamily("Atom"), and gives false
 * when CPU or family data is missing. With no dependencies, it runs in the order its array
 * supplies, and the first processor identity that matches wins.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class AtomBrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(AtomBrandIdentity));

        public Brand Brand
        {
            get { return Brand.Atom; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Atom Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Atom");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
