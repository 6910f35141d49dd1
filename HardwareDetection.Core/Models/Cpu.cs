/*
 * Holds raw processor strings from WMI and CPUID together with values the identifiers derive from
 * them, such as IdentifiedFamily.
 */
using Intel.Cpus;

namespace HardwareDetection.Core.Models
{
    public class Cpu : IVisitableHardwareEntity
    {
        public string Manufacturer { get; set; }
        
        public string Name { get; set; }
        
        public string Description { get; set; }
        
        public string Model { get; set; }

        public string CodeName { get; set; }
        
        /// <summary>
        /// Rounded to three decimals by the CPU gatherer. It is -1 when CPUID reported no processor
        /// and 0 when WMI returned nothing.
        /// </summary>
        public double ManufacturingProcess { get; set; }
        
        public string Specification { get; set; }
        
        public CpuManufacturer IdentifiedManufacturer { get; set; }
        
        public ICpuFamily IdentifiedFamily { get; set; }
        
        public ICpuModel IdentifiedModel { get; set; }
        
        public CpuArchitecture Architecture { get; set; }
        
        public bool IsMobile { get; set; }
        
        public bool UltraLowVoltage { get; set; }

        /// <summary>
        /// Dispatches to the visitor's Visit overload for Cpu.
        /// </summary>
        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }
    }
}
