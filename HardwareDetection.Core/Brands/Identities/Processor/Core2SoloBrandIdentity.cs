/*
 * Reports the Core 2 Solo brand when the identified CPU family passes IsFamily("Core 2 Solo"), and
 * false when CPU or family data is missing. Having no dependencies, it is tested in the order the
 * processor identity array gives.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Brands.Identities.Processor
{
    internal class Core2SoloBrandIdentity : IProcessorBrandIdentity
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Core2SoloBrandIdentity));

        public Brand Brand
        {
            get { return Brand.Core2Solo; }
        }

        public bool IsHardwareInBrand(Hardware hardware)
        {
            Log.Debug(_log, "Running Core 2 Solo Brand Identification.");

            if (hardware.Cpu == null || hardware.Cpu.IdentifiedFamily == null)
                return false;

            return hardware.Cpu.IdentifiedFamily.IsFamily("Core 2 Solo");
        }
        public Type[] DependsOn
        {
            get { return new Type[0]; }
        }
    }
}
