/*
 * Mainboard vendor, model, revision and serial number strings, each filled from its own SDK getter
 * by CpuIDProvider.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_Mainboard : IVisitableCpuIDEntity
    {
        public string Vendor { get; set; }
        public string Model { get; set; }
        public string Revision { get; set; }
        public string SerialNumber { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
