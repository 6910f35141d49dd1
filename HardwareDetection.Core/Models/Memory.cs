/*
 * Holds the memory size copied unchanged from the CPUID provider's Memory.Size.
 */
namespace HardwareDetection.Core.Models
{
    public class Memory : IVisitableHardwareEntity
    {
        public long Capacity { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
