/*
 * Reports the Celeron brand when the identified CPU family passes IsFamily("Celeron"), and false
 * when the CPU or its family is unknown. It declares no dependencies, so the runner tests it in
 * array order among the processor identities.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class CeleronBrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(CeleronBrandIdentity));

        public Brand Brand
        {
            get { return Brand.Celeron; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Celeron Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Celeron");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
