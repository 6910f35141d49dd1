/*
 * Memory type, size, clock and timing values, read from the SDK in one pass on first access. Size
 * becomes Memory.Capacity, and Type is kept as the SDK's raw integer.
 */
namespace HardwareDetection.Core.Providers.CpuId.Models
{
    public class CpuID_Memory : IVisitableCpuIDEntity
    {
        public int Type { get; set; }
        public int Size { get; set; }
        public float ClockFrequency { get; set; }
        public int NumberOfChannels { get; set; }
        public float CASLatency { get; set; }
        public int RAStoCASDelay { get; set; }
        public int RASPrecharge { get; set; }
        public int TRAS { get; set; }
        public int TRC { get; set; }
        public int CommandRate { get; set; }

        public void Accept(ICpuIDEntityVisitor entityVisitor)
        {
            entityVisitor.Visit(this);
        }
    }
}
