/*
 * BIOS date, vendor and version strings; Accept passes this object to the CPUID visitor's Bios
 * overload.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_Bios : IVisitableCpuIDEntity
    {
        public string Date { get; set; }
        public string Vendor { get; set; }
        public string Version { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
