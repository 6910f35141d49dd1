/*
 * Sets Hardware.Memory to a new Memory whose Capacity is the CPUID provider's memory size, widened
 * from int to long with no unit conversion, and replaces any previous Memory.
 */
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.CpuId;

namespace HardwareDetection.Core.Gatherers
{
    public class MemoryInformationGatherer : IInformationGatherer
    {
        public ICpuIDProvider CpuIDProvider { get; set; }

        public MemoryInformationGatherer(ICpuIDProvider cpuIDProvider)
        {
            CpuIDProvider = cpuIDProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            hardware.Memory = new Memory
                                  {
                                      Capacity = CpuIDProvider.Memory.Size
                                  };
        }
    }
}
