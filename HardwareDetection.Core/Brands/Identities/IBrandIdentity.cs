using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Brands.Identities
{
    /// <summary>
    /// Manages identification criteria for a certain brand
    /// </summary>
    internal interface IBrandIdentity
    {
        /// <summary>
        /// Brand that is managed by this identity
        /// </summary>
        Brand Brand { get; }

        /// <summary>
        /// Flags if a certain hardware belongs to this brand.
        /// </summary>
        /// <param name="hardware">Hardware model to be analyzed</param>
        bool IsHardwareInBrand(Hardware hardware);

        /// <summary>
        /// Each identity my depend on other identities to complete their identification process
        /// This property must managed this scenario if any, otherwise you must specify a null or empty collection
        /// </summary>
        Type[] DependsOn { get; }
    }
}
