/*
 * Works out a machine's brand in two stages. The runner first tries the platform identities, and
 * only if none of them claims the hardware does it try the processor identities. The runner and
 * both identity arrays come from the caller and stay settable afterwards.
 */
using HardwareDetection.Core.Brands.Identities;
using HardwareDetection.Core.Brands.Runner;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Brands
{
    internal class BrandIdentifier : IBrandIdentifier
    {
        public IPlatformBrandIdentity[] PlatformIdentities { get; set; }
        public IProcessorBrandIdentity[] ProcessorIdentities { get; set; }
        public IBrandIdentityRunner Runner { get; set; }

        public BrandIdentifier(IBrandIdentityRunner runner, IPlatformBrandIdentity[] platformIdentities, IProcessorBrandIdentity[] processorIdentities)
        {
            Runner = runner;
            PlatformIdentities = platformIdentities;
            ProcessorIdentities = processorIdentities;
        }

        public Brand Identify(Hardware hardware)
        {
            var brand = Runner.IdentifyBrand(PlatformIdentities, hardware);

            // Brand.Other from the platform pass means no platform identity matched. The processor
            // pass result is then returned as is, and it can itself be Other.
            if (brand == Brand.Other)
                return Runner.IdentifyBrand(ProcessorIdentities, hardware);

            return brand;
        }
    }
}
