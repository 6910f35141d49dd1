/*
 * One video controller from WMI plus the manufacturer identified later; Accept hands this object
 * to the visitor's Graphics overload.
 */
namespace HardwareDetection.Core.Models
{
    public class Graphics : IVisitableHardwareEntity
    {
        public GraphicsManufacturer IdentifiedManufacturer { get; set; }

        public string Name { get; set; }

        public string ProcessorName { get; set; }

        public string DeviceId { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
