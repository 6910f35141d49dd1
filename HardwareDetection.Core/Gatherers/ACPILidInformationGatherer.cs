using System.Collections.Generic;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.Wmi;

namespace HardwareDetection.Core.Gatherers
{

    /// <summary>
    /// Performs detection of an ACPI lid as reported in the ACPI table. This implementation
    /// works as follows...
    /// 
    /// Query the PnPEntity for all the ACPI devices in the system. Iterate through the results
    /// and identify if we find 'ACPI\PNP0C0D'. Only desktop Intel computers should have this
    /// device present. It is responsible for triggering the call to _LID when the lid is opened.
    /// </summary>
    public class ACPILidInformationGatherer : IInformationGatherer
    {

        /// <summary>
        /// The WMI tool kit which we will use to query the machine for the ACPI lid device.
        /// </summary>
        public IWmiProvider WmiProvider { get; set; }

        /// <summary>
        /// Create an instance of the ACPI Lid information gatherer.
        /// </summary>
        /// <param name="wmiProvider"></param>
        public ACPILidInformationGatherer(IWmiProvider wmiProvider)
        {
            WmiProvider = wmiProvider;
        }

        /// <summary>
        /// Gather information about the available ACPI lid device on the machine within WMI.
        /// If such a device is present, we well know if on desktop computers we will be able
        /// to detect if the lid is opened or not.
        /// </summary>
        /// <param name="hardware"></param>
        public void GatherInformation(Hardware hardware)
        {
            // Reset first so that an empty or failed query leaves the flag false, never a value
            // left from an earlier run.
            hardware.HasACPILidDevice = false;

            IList<IDictionary<string,object>> results = WmiProvider.GetMultiQueryResults("select * from Win32_PnPEntity");

            // With no device list there is nothing to match, so the flag stays false.
            if (results == null || results.Count == 0)
            {
                return;
            }

            foreach (IDictionary<string, object> row in results)
            {
                // A null DeviceID passes this cast and is skipped by the check below.
                string deviceId = (string)row["DeviceID"];

                // This is a substring match, so any device ID that contains the lid identifier
                // counts, including one with an instance suffix after it.
                if (deviceId != null && !deviceId.Equals(string.Empty) && deviceId.Contains("ACPI\\PNP0C0D"))
                {
                    hardware.HasACPILidDevice = true;
                    // One match is enough, so the remaining entities are not scanned.
                    break;
                }
            }
        }
    }
}
