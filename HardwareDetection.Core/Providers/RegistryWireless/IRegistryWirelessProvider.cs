using HardwareDetection.Core.Providers.RegistryWireless.Models;

namespace HardwareDetection.Core.Providers.RegistryWireless
{
    /// <summary>
    /// Specific provider for WiFi card registry information retrieval.
    /// </summary>
    public interface IRegistryWirelessProvider
    {
        /// <summary>
        /// Retrieves an information collection of all detected WiFi cards.
        /// </summary>
        /// <returns></returns>
        WirelessCard[] GetWirelessCards();
    }
}
