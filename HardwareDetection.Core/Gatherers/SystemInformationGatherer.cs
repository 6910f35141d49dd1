using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.CpuId;

namespace HardwareDetection.Core.Gatherers
{
    /// <summary>
    /// Performs identification of system properties.
    /// </summary>
    public class SystemInformationGatherer : IInformationGatherer
    {

        /// <summary>
        /// The CPU ID Provider we will use to retrieve the information
        /// from the particular machine.
        /// </summary>
        public ICpuIDProvider CpuIdProvider { get; set; }

        /// <summary>
        /// Create an instance of the System Information Gatherer.
        /// </summary>
        /// <param name="cpuIdProvider">The CPU ID Provider implementation we should
        /// use to retrieve the information from the particular machine.</param>
        public SystemInformationGatherer(ICpuIDProvider cpuIdProvider)
        {
            CpuIdProvider = cpuIdProvider;
        }

        /// <summary>
        /// Retrieves information about the system the particular computer
        /// is installed into and places it within the Hardware object.
        /// </summary>
        /// <param name="hardware">The object we will record the information
        /// about the system too.</param>
        public void GatherInformation(Hardware hardware)
        {
            // This replaces any earlier System outright. The BIOS vendor and version are joined
            // with one space, e.g. "V" and "1.2" give "V 1.2". A null part formats as empty and
            // leaves a stray space.
            hardware.System = new Models.System
            {
                Manufacturer = CpuIdProvider.System.Manufacturer,
                Model = CpuIdProvider.System.Product,
                BiosVersion = string.Format("{0} {1}", CpuIdProvider.Bios.Vendor, CpuIdProvider.Bios.Version),
                BiosDate = CpuIdProvider.Bios.Date
            };
        }

    }
}
