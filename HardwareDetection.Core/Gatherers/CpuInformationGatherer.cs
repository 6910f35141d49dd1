/*
 * Fills Hardware.Cpu by combining the first Win32_Processor record from WMI with processor data
 * from the CPUID provider. WMI supplies Manufacturer, Description (from the WMI Name) and
 * Specification (from the WMI Description). CPUID supplies Name, CodeName and
 * ManufacturingProcess. IdentifiedFamily and IdentifiedModel are cleared so that the identifiers
 * can set them.
 */
using System;
using System.Collections.Generic;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.CpuId;
using HardwareDetection.Core.Providers.Wmi;

namespace HardwareDetection.Core.Gatherers
{
    public class CpuInformationGatherer : IInformationGatherer
    {
        public IWmiProvider WmiProvider { get; set; }
        public ICpuIDProvider CpuIDProvider { get; set; }

        public CpuInformationGatherer(IWmiProvider wmiProvider, ICpuIDProvider cpuIDProvider)
        {
            WmiProvider = wmiProvider;
            CpuIDProvider = cpuIDProvider;
        }

        public void GatherInformation(Hardware hardware)
        {
            IList<IDictionary<string, object>> processors = WmiProvider.GetMultiQueryResults("select * from Win32_Processor");

            // With no WMI record a default Cpu is stored and CPUID is never read, so
            // ManufacturingProcess is 0 here rather than the -1 set below.
            if (processors == null || processors.Count == 0)
            {
                hardware.Cpu = new Cpu();
                return;
            }

            //just grab the first processor record, the rest are not used
            var processor = processors[0];

            string codeName = null;
            float manufacturingProcess = -1f;
            string name = null;

            if (CpuIDProvider.Processor != null)
            {
                // Each pass overwrites all three values, so the last processor listed wins: with
                // two processors, only the second one's data is kept. An empty list leaves null,
                // null and -1.
                foreach (var cpuIdProcessor in CpuIDProvider.Processor.Processors)
                {
                    codeName = cpuIdProcessor.CodeName;
                    manufacturingProcess = cpuIdProcessor.ManufacturingProcess;
                    name = cpuIdProcessor.Name;
                }
            }

            string processorName = null;
            if (processor.ContainsKey("Name"))
            {
                // The cast yields null for a null value and throws InvalidCastException for a
                // non-string one.
                processorName = (string)processor["Name"];
            }

            string specification = null;
            if (processor.ContainsKey("Description"))
            {
                specification = (string)processor["Description"];
            }

            string manufacturer = null;

            if (processor.ContainsKey("Manufacturer"))
            {
                manufacturer = (string)processor["Manufacturer"];
            }

            // ManufacturingProcess example: float 0.045 widens to about 0.0450000018 as a double,
            // and rounding to three decimals gives 0.045, while -1 stays -1.
            hardware.Cpu = new Cpu
            {
                Name = name,
                Manufacturer = manufacturer,
                Description = processorName,
                Specification = specification,
                CodeName = codeName,
                ManufacturingProcess = Math.Round(Convert.ToDouble(manufacturingProcess), 3),
                IdentifiedFamily = null,
                IdentifiedModel = null
            };
        }
    }
}
