namespace HardwareDetection.Core.Providers.CpuId.Models
{
    /// <summary>
    /// Per-core thread count, clock frequency, multiplier and temperature, each read once by core
    /// index and then cached with its processor.
    /// </summary>
    public class CpuID_ProcessorCore : IVisitableCpuIDEntity
    {
        public int NumberOfThreads { get; set; }
        public float ClockFrequency { get; set; }
        public float ClockMultiplier { get; set; }
        public float Temperature { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
