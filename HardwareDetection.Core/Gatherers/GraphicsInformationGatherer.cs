/*
 * Fills Hardware.Graphics with one Graphics entry per Win32_VideoController record returned by
 * WMI. The Name, VideoProcessor and PNPDeviceID columns are copied into Name, ProcessorName and
 * DeviceId. The new array replaces any earlier value, and an empty query result gives an empty
 * array.
 */
using System.Collections.Generic;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.Wmi;

namespace HardwareDetection.Core.Gatherers
{
    public class GraphicsInformationGatherer : IInformationGatherer
    {
        public IWmiProvider WmiProvider { get; set; }

        public GraphicsInformationGatherer(IWmiProvider wmiProvider)
        {
            WmiProvider = wmiProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            var graphicsList = new List<Graphics>();

            IList<IDictionary<string, object>> values = WmiProvider.GetMultiQueryResults("select * from Win32_VideoController");

            foreach (var record in values)
            {
                // Each column is cast straight to string, so a null column value stays null in the
                // entry.
                graphicsList.Add(new Graphics
                                     {
                                         Name = (string)record["Name"],
                                         ProcessorName = (string)record["VideoProcessor"],
                                         DeviceId = (string)record["PNPDeviceID"]
                                     });
            }

            hardware.Graphics = graphicsList.ToArray();
        }
    }
}
