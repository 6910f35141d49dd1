using System.Collections.Generic;

namespace HardwareDetection.Core.Providers.CpuId.Models
{
    /// <summary>
    /// Processor count, shared bus frequency and per-processor entries; from CpuIDProvider,
    /// Processors has one entry per counted processor.
    /// </summary>
    public class CpuID_ProcessorList : IVisitableCpuIDEntity
    {
        public int NumberOfProcessors { get; set; }
        public float BusFrequency { get; set; }
        public List<CpuID_Processor> Processors { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
