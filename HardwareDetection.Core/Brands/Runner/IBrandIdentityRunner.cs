using HardwareDetection.Core.Brands.Identities;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Brands.Runner
{
    /// <summary>
    /// Service in charge of running the execution of a queue of brand identities over a certain hardware model.
    /// </summary>
    internal interface IBrandIdentityRunner
    {
        /// <summary>
        /// Identifies brand for a certain hardware and identity set
        /// </summary>
        /// <param name="identifiers">Set of identities, each one managing an identification process for a certain brand.</param>
        /// <param name="hardware">Hardware model to be analyzed</param>
        Brand IdentifyBrand(IBrandIdentity[] identifiers, Hardware hardware);
    }
}
