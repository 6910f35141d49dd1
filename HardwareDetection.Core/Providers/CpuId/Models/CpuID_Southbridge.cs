/*
 * A separate type from the northbridge, so Accept calls Visit with a CpuID_Southbridge argument.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_Southbridge : CpuID_Bridge, IVisitableCpuIDEntity
    {
        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
