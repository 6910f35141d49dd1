/*
 * Decides whether the machine has a battery by querying WMI, with two levels of fallback. The
 * Win32_Battery query is tried first, and Win32_PortableBattery is tried only if that query
 * throws. If both throw, HasBattery is set to false and a warning is logged. In either query a
 * non-empty result means a battery and an empty one means none.
 */
using System;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.Wmi;
using log4net;

namespace HardwareDetection.Core.Gatherers
{
    public class PowerInformationGatherer : IInformationGatherer
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(PowerInformationGatherer));
        public IWmiProvider WmiProvider { get; set; }

        public PowerInformationGatherer(IWmiProvider wmiProvider)
        {
            WmiProvider = wmiProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            //check if PRIMARY METHOD works
            try
            {
                // An empty Win32_Battery result also returns here, with HasBattery false. The
                // secondary query runs only after an exception, not after a result with no
                // batteries.
                hardware.Power = GetPowerInformation_PrimaryMethod();

                //successfully gathered info, don't need secondary method
                return;
            }
            catch (Exception ex)
            {
                Log.Error(_log, ex, "Error while retrieving power information from WMI using PRIMARY METHOD");
            }

            //could not get info from primary method, try SECONDARY METHOD
            try
            {
                hardware.Power = GetPowerInformation_SecondaryMethod();
            }
            catch (Exception ex)
            {
                Log.Error(_log, ex, "Error while retrieving power information from WMI using SECONDARY METHOD");

                //set as has battery false and report warning
                hardware.Power = new Power { HasBattery = false };

                // Reached only when both queries have failed, so false here can mean unknown as
                // well as absent.
                Log.Warn(_log, "Power.HasBattery set to FALSE, can't get information on battery.");
            }
        }

        private Power GetPowerInformation_PrimaryMethod()
        {
            // A null result throws NullReferenceException at Count, which GatherInformation
            // catches like any other failure.
            var powerInformation = WmiProvider.GetMultiQueryResults("select * from Win32_Battery");

            if (powerInformation.Count == 0)
            {
                return new Power
                           {
                               HasBattery = false
                           };
            }

            return new Power
                       {
                           HasBattery = true
                       };
        }

        private Power GetPowerInformation_SecondaryMethod()
        {
            var powerInformation = WmiProvider.GetMultiQueryResults("select * from Win32_PortableBattery");

            if (powerInformation.Count == 0)
            {
                return new Power
                {
                    HasBattery = false
                };
            }

            return new Power
            {
                HasBattery = true
            };
        }
    }
}
