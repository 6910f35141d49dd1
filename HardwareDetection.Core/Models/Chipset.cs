/*
 * Holds the chipset family, the form-factor flag and the two bridges; Accept calls Visit(this),
 * which selects the visitor's Chipset overload.
 */
namespace HardwareDetection.Core.Models
{
    public class Chipset : IVisitableHardwareEntity
    {
        public ChipsetFamily Family { get; set; }

        public bool SmallFormFactor { get; set; }

        public ChipsetBridge Northbridge { get; set; }

        public ChipsetBridge Southbridge { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
