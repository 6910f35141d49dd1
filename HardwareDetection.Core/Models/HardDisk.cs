/*
 * Disk size in whole gigabytes: ActualCapacity is in units of 1024³ bytes and ManufacturerCapacity
 * in units of 10⁹ bytes.
 */
namespace HardwareDetection.Core.Models
{
    public class HardDisk : IVisitableHardwareEntity
    {
        public long ActualCapacity { get; set; }

        public long ManufacturerCapacity { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
