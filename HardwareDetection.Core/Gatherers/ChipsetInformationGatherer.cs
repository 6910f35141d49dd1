/*
 * Builds Hardware.Chipset from the CPUID provider's chipset data by copying the vendor, model and
 * revision of the northbridge and southbridge, field by field, into new ChipsetBridge objects.
 * Family is set to ChipsetFamily.Other on every call, and SmallFormFactor keeps its default of
 * false. Any Chipset already on the Hardware is replaced.
 */
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.CpuId;

namespace HardwareDetection.Core.Gatherers
{
    public class ChipsetInformationGatherer : IInformationGatherer
    {
        public ICpuIDProvider CpuIDProvider { get; set; }

        public ChipsetInformationGatherer(ICpuIDProvider cpuIDProvider)
        {
            CpuIDProvider = cpuIDProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            // CpuIDProvider.Chipset is read six times. The SDK-backed provider builds its snapshot
            // on the first read and returns that cached object afterwards, so all six values come
            // from one snapshot.
            hardware.Chipset = new Chipset
                                   {
                                       Family = ChipsetFamily.Other,
                                       Northbridge = new ChipsetBridge
                                                         {
                                                             Vendor = CpuIDProvider.Chipset.Northbridge.Vendor,
                                                             Model = CpuIDProvider.Chipset.Northbridge.Model,
                                                             Revision = CpuIDProvider.Chipset.Northbridge.Revision
                                                         },
                                       Southbridge = new ChipsetBridge
                                                         {
                                                             Vendor = CpuIDProvider.Chipset.Southbridge.Vendor,
                                                             Model = CpuIDProvider.Chipset.Southbridge.Model,
                                                             Revision = CpuIDProvider.Chipset.Southbridge.Revision
                                                         }
                                   };
        }
    }
}
