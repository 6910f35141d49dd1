using System;

namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Aggregate filled by the gatherers. Any member may be null until its gatherer has run.
    /// </summary>
    public class Hardware : IVisitableHardwareEntity
    {
        /// <summary>
        /// Stores information about cpu
        /// </summary>
        public Cpu Cpu { get; set; }

        /// <summary>
        /// Stores information about chipset
        /// </summary>
        public Chipset Chipset { get; set; }

        /// <summary>
        /// Stores information about power
        /// </summary>
        public Power Power { get; set; }

        /// <summary>
        /// Stores information about memory
        /// </summary>
        public Memory Memory { get; set; }

        /// <summary>
        /// Stores information about graphics
        /// </summary>
        public Graphics[] Graphics { get; set; }

        /// <summary>
        /// Stores information about wireless
        /// </summary>
        public Wireless[] Wireless { get; set; }

        /// <summary>
        /// Stores information about hard disks
        /// </summary>
        public HardDisk[] HardDisks { get; set; }

        public GraphicsInUse GraphicCardInUse { get; set; }

        public string DiscreteGraphicsName { get; set; }

        public G45Graphics G45Ability { get; set; }

        public OperatingSystem OperatingSystem { get; set; }

        public System System { get; set; }

        public bool HasIntelWireless { get; set; }

        public bool IsSystemMobile { get; set; }

        /// <summary>
        /// The totals are in the same gigabyte units as HardDisk's two capacities.
        /// </summary>
        public long TotalHardDiskManufacturerCapacity { get; set; }

        public long TotalHardDiskActualCapacity { get; set; }

        public bool HasACPILidDevice { get; set; }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
