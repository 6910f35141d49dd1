/*
 * Vendor, model and revision strings for one chipset bridge.
 */
namespace HardwareDetection.Core.Models
{
    public class ChipsetBridge
    {
        public string Vendor { get; set; }

        public string Model { get; set; }

        public string Revision { get; set; }
    }
}
