using System;
using HardwareDetection.Core.Providers.CpuId.Models;

namespace HardwareDetection.Core.Providers.CpuId
{
    /// <summary>
    /// Decorates the CpuId tool providing simple but resource wise means to the outside world.
    /// </summary>
    public interface ICpuIDProvider
    {
        /// <summary>
        /// Bios chipset data
        /// </summary>
        CpuID_Bios Bios { get; }
        /// <summary>
        /// Motherboard chipset data
        /// </summary>
        CpuID_Chipset Chipset { get; }
        /// <summary>
        /// Processor data
        /// </summary>
        CpuID_ProcessorList Processor { get; }
        /// <summary>
        /// Memory data
        /// </summary>
        CpuID_Memory Memory { get; }
        /// <summary>
        /// Mainboard data
        /// </summary>
        CpuID_Mainboard Mainboard { get; }
        /// <summary>
        /// System data
        /// </summary>
        CpuID_System System { get; }
    }
}
