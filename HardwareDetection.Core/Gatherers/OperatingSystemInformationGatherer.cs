using System.Collections.Generic;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.Environment;
using HardwareDetection.Core.Providers.Wmi;

namespace HardwareDetection.Core.Gatherers
{
    /// <summary>
    /// Retrieves information about the operating system installed on the machine.
    /// </summary>
    public class OperatingSystemInformationGatherer : IInformationGatherer
    {

        /// <summary>
        /// The WMI provider which we will use to query the machine for the operating
        /// system information.
        /// </summary>
        public IWmiProvider WmiProvider { get; set; }

        /// <summary>
        /// The Environment provider which we will use to determine information about the operating 
        /// systeem (such as service pack).
        /// </summary>
        public IEnvironmentProvider EnvironmentProvider { get; set; }

        /// <summary>
        /// Create an instance of the Operating System Information Gatherer.
        /// </summary>
        /// <param name="wmiProvider">A WMI provider for identifying the operating system.</param>
        /// <param name="environmentProvider">An environment provider for identifying various
        /// features of a windows operaring system such as servicing pack.</param>
        public OperatingSystemInformationGatherer(IWmiProvider wmiProvider, IEnvironmentProvider environmentProvider)
        {
            WmiProvider = wmiProvider;
            EnvironmentProvider = environmentProvider;
        }

        /// <summary>
        /// Retrieve the information about the operating system which is running on
        /// the particular computer.
        /// </summary>
        /// <param name="hardware">The object we are expected to store operating
        /// system information to.</param>
        public void GatherInformation(Hardware hardware)
        {
            // Assign an empty object before querying so that callers always find a non-null
            // OperatingSystem, even when WMI returns nothing.
            hardware.OperatingSystem = new Models.OperatingSystem();

            IDictionary<string, object> results = WmiProvider.GetQueryResults("select * from Win32_OperatingSystem");

            // GetQueryResults gives a single row. If it is null or empty, the blank object stays
            // in place with every field unset.
            if (results == null || results.Count == 0)
            {
                return;
            }

            // "as string" yields null rather than throwing when a value is not a string. The
            // service pack comes from the environment provider, not from WMI.
            hardware.OperatingSystem = new Models.OperatingSystem
            {
                Name = results["Caption"] as string,
                BuildNumber = results["BuildNumber"] as string,
                Version = results["Version"] as string,
                ServicePack = EnvironmentProvider.ServicePack
            };
        }
    }
}
