/*
 * System manufacturer, product, version, serial number and UUID strings, read together by
 * CpuIDProvider and cached on first access.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_System : IVisitableCpuIDEntity
    {
        public string Manufacturer { get; set; }
        public string Product { get; set; }
        public string Version { get; set; }
        public string SerialNumber { get; set; }
        public string UUID { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
