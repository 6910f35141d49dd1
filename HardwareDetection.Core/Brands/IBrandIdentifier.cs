using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Brands
{
    /// <summary>
    /// Manages all brand identification proceses 
    /// </summary>
    public interface IBrandIdentifier
    {
        /// <summary>
        /// Identifies the brand for a certain hardware
        /// </summary>
        /// <param name="hardware"></param>
        Brand Identify(Hardware hardware);
    }
}
