/*
 * Reads hardware details through the native CPUIDSDK wrapper, which the constructor creates and
 * initialises and Dispose closes and destroys. Each property builds its model object from SDK
 * getter calls on first access and caches it. Later reads therefore return the same object, and
 * values such as core temperature or clock frequency are a snapshot from that first read.
 * Properties must be read after construction and before Dispose; a property first read after
 * Dispose would make its SDK calls after Close and DestroyInstance.
 */
using System;
using System.Collections.Generic;
using HardwareDetection.Core.Providers.CpuId.Models;

namespace HardwareDetection.Core.Providers.CpuId
{
    internal class CpuIDProvider : ICpuIDProvider, IDisposable
    {
        /// <summary>
        /// The SDK instance owned by this provider; the six fields below stay null until their
        /// property is first read.
        /// </summary>
        private readonly CPUIDSDK _sdk;
        private CpuID_Bios _bios;
        private CpuID_Chipset _chipset;
        private CpuID_ProcessorList _processorList;
        private CpuID_Mainboard _mainboard;
        private CpuID_System _system;
        private CpuID_Memory _memory;

        public CpuIDProvider()
        {
            // CreateInstance runs before Init, which is given the file name cpuidsdk.dll.
            _sdk = new CPUIDSDK();
            _sdk.CreateInstance();
            _sdk.Init("", "cpuidsdk.dll");
        }

        #region IDisposable Members
        /// <summary>
        /// Close is called before DestroyInstance, the reverse of construction. Models that are
        /// already cached stay readable afterwards because they are plain objects.
        /// </summary>
        public void Dispose()
        {
            if (_sdk != null)
            {
                _sdk.Close();
                _sdk.DestroyInstance();
            }
        }
        #endregion

        public CpuID_Bios Bios
        {
            get
            {
                // The object initializer finishes all three SDK calls before _bios is assigned, so
                // if one throws, the field stays null and the next read tries again. The same
                // holds for every property here except Processor.
                if (_bios == null)
                {
                    _bios = new CpuID_Bios
                                {
                                    Date = _sdk.GetBIOSDate(),
                                    Vendor = _sdk.GetBIOSVendor(),
                                    Version = _sdk.GetBIOSVersion()
                                };
                }

                return _bios;
            }
        }

        public CpuID_Chipset Chipset
        {
            get
            {
                if (_chipset == null)
                {
                    // Each bridge's vendor, revision and model come from separate northbridge and
                    // southbridge getters, with the northbridge read first.
                    _chipset = new CpuID_Chipset
                                   {
                                       Northbridge = new CpuID_Northbridge
                                                         {
                                                             Vendor = _sdk.GetNorthBridgeVendor(),
                                                             Revision = _sdk.GetNorthBridgeRevision(),
                                                             Model = _sdk.GetNorthBridgeModel()
                                                         },
                                       Southbridge = new CpuID_Southbridge
                                                         {
                                                             Vendor = _sdk.GetSouthBridgeVendor(),
                                                             Revision = _sdk.GetSouthBridgeRevision(),
                                                             Model = _sdk.GetSouthBridgeModel()
                                                         }
                                   };
                }

                return _chipset;
            }
        }

        public CpuID_ProcessorList Processor
        {
            get
            {
                if (_processorList == null)
                {
                    // Here the list object is cached before it is filled, so an exception during
                    // the loops leaves a partly filled list cached.
                    _processorList = new CpuID_ProcessorList();

                    //processor information
                    _processorList.NumberOfProcessors = _sdk.GetNbProcessors();
                    // Bus frequency is read once for the whole list, separately from each
                    // processor's RatedBusFrequency.
                    _processorList.BusFrequency = _sdk.GetBusFrequency();

                    var processors = new List<CpuID_Processor>();

                    // Processors are indexed from 0 to NumberOfProcessors − 1, and a count of 0 or
                    // less gives an empty Processors list. Example: a count of 2 calls
                    // GetProcessorID(0) and then GetProcessorID(1).
                    for (var cpuIndex = 0; cpuIndex < _processorList.NumberOfProcessors; cpuIndex++)
                    {
                        // All eleven per-processor values are read by index before the processor's
                        // cores.
                        var processor = new CpuID_Processor
                                            {
                                                ProcessorId = _sdk.GetProcessorID(cpuIndex),
                                                NumberOfCores = _sdk.GetProcessorCoreCount(cpuIndex),
                                                TotalNumberOfThreads = _sdk.GetProcessorThreadCount(cpuIndex),
                                                Name = _sdk.GetProcessorName(cpuIndex),
                                                CodeName = _sdk.GetProcessorCodeName(cpuIndex),
                                                Specification = _sdk.GetProcessorSpecification(cpuIndex),
                                                Package = _sdk.GetProcessorPackage(cpuIndex),
                                                Stepping = _sdk.GetProcessorStepping(cpuIndex),
                                                ManufacturingProcess = _sdk.GetProcessorManufacturingProcess(cpuIndex),
                                                RatedBusFrequency = _sdk.GetProcessorRatedBusFrequency(cpuIndex),
                                                MaxCacheLevel = _sdk.GetProcessorMaxCacheLevel(cpuIndex)
                                            };

                        var cores = new List<CpuID_ProcessorCore>();

                        // Cores are read per processor by (cpuIndex, coreIndex): one processor
                        // with 4 cores reads cores (0,0) to (0,3), and Cores ends up with
                        // NumberOfCores entries.
                        for (var coreIndex = 0; coreIndex < processor.NumberOfCores; coreIndex++)
                        {
                            var core = new CpuID_ProcessorCore
                                           {
                                               ClockFrequency = _sdk.GetProcessorCoreClockFrequency(cpuIndex, coreIndex),
                                               ClockMultiplier = _sdk.GetProcessorCoreClockMultiplier(cpuIndex, coreIndex),
                                               NumberOfThreads = _sdk.GetProcessorCoreThreadCount(cpuIndex, coreIndex),
                                               Temperature = _sdk.GetProcessorCoreTemperature(cpuIndex, coreIndex)
                                           };

                            cores.Add(core);
                        }

                        // Cores is set even when it is empty, so it is never null for a processor
                        // built here.
                        processor.Cores = cores;

                        processors.Add(processor);
                    }
                    // Processors is assigned only after every processor has been read.
                    _processorList.Processors = processors;
                }

                return _processorList;
            }
        }

        public CpuID_Memory Memory
        {
            get
            {
                // Size is the value that the memory gatherer stores as Memory.Capacity.
                if (_memory == null)
                {
                    _memory = new CpuID_Memory
                                  {
                                      Type = _sdk.GetMemoryType(),
                                      Size = _sdk.GetMemorySize(),
                                      ClockFrequency = _sdk.GetMemoryClockFrequency(),
                                      NumberOfChannels = _sdk.GetMemoryNumberOfChannels(),
                                      CASLatency = _sdk.GetMemoryCASLatency(),
                                      RAStoCASDelay = _sdk.GetMemoryRAStoCASDelay(),
                                      RASPrecharge = _sdk.GetMemoryRASPrecharge(),
                                      TRAS = _sdk.GetMemoryTRAS(),
                                      TRC = _sdk.GetMemoryTRC(),
                                      CommandRate = _sdk.GetMemoryCommandRate()
                                  };
                }

                return _memory;
            }
        }

        public CpuID_Mainboard Mainboard
        {
            get
            {
                if (_mainboard == null)
                {
                    // Mainboard and System follow the same lazy pattern, with four and five string
                    // getters respectively.
                    _mainboard = new CpuID_Mainboard
                                     {
                                         Vendor = _sdk.GetMainboardVendor(),
                                         Model = _sdk.GetMainboardModel(),
                                         Revision = _sdk.GetMainboardRevision(),
                                         SerialNumber = _sdk.GetMainboardSerialNumber()
                                     };
                }

                return _mainboard;
            }
        }

        public CpuID_System System
        {
            get
            {
                if (_system == null)
                {
                    _system = new CpuID_System
                                  {
                                      Manufacturer = _sdk.GetSystemManufacturer(),
                                      Product = _sdk.GetSystemProductName(),
                                      Version = _sdk.GetSystemVersion(),
                                      SerialNumber = _sdk.GetSystemSerialNumber(),
                                      UUID = _sdk.GetSystemUUID()
                                  };
                }

                return _system;
            }
        }
    }
}
