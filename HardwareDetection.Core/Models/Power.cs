/*
 * Holds only whether a battery was found; it is also false when detection failed.
 */
namespace HardwareDetection.Core.Models
{
    public class Power : IVisitableHardwareEntity
    {
        public bool HasBattery { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
