using System.Collections.Generic;

namespace HardwareDetection.Core.Providers.CpuId.Models
{
    /// <summary>
    /// One physical processor as read from the SDK: identity strings, counts and a Cores list. From
    /// CpuIDProvider, Cores holds one entry per counted core. The CPU gatherer reads only Name,
    /// CodeName and ManufacturingProcess, and rounds the last to three decimals.
    /// </summary>
    public class CpuID_Processor : IVisitableCpuIDEntity
    {
        public uint ProcessorId { get; set; }
        public int NumberOfCores { get; set; }
        public int TotalNumberOfThreads { get; set; }
        public List<CpuID_ProcessorCore> Cores { get; set; }
        public string Name { get; set; }
        public string CodeName { get; set; }
        public string Specification { get; set; }
        public string Package { get; set; }
        public string Stepping { get; set; }

        public float ManufacturingProcess { get; set; }
        public float RatedBusFrequency { get; set; }
        public int MaxCacheLevel { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
