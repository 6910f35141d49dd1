/*
 * Groups the northbridge and southbridge readings; the chipset gatherer copies both into
 * ChipsetBridge objects.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_Chipset : IVisitableCpuIDEntity
    {
        public CpuID_Northbridge Northbridge { get; set; }
        public CpuID_Southbridge Southbridge { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
