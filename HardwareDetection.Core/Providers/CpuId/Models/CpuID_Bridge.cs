/*
 * Vendor, model and revision shared by the northbridge and southbridge types.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public abstract class CpuID_Bridge
    {
        public string Vendor { get; set; }
        public string Model { get; set; }
        public string Revision { get; set; }
    }
}
