/*
 * Holds one wireless card's name and device id, as read from the registry or from an XML file.
 */
namespace HardwareDetection.Core.Providers.RegistryWireless.Models
{
    public class WirelessCard
    {
        public string Name { get; set; }
        public string DeviceId { get; set; }
    }
}
