namespace HardwareDetection.Core.Providers.CpuId.Models
{
    /// <summary>
    /// (Visitor) Allows for decoupling of information extraction procedures from a CpuID entity class structure
    /// </summary>
    public interface ICpuIDEntityVisitor
    {
        /// <summary>
        /// One overload per CpuID entity type, including nested ones such as cores and bridges. A
        /// new type forces every visitor to add an overload.
        /// </summary>
        void Visit(CpuID_Bios bios);
        void Visit(CpuID_Chipset chipset);
        void Visit(CpuID_Mainboard mainboard);
        void Visit(CpuID_Memory memory);
        void Visit(CpuID_Northbridge northbridge);
        void Visit(CpuID_Processor processor);
        void Visit(CpuID_ProcessorCore core);
        void Visit(CpuID_ProcessorList processorList);
        void Visit(CpuID_Southbridge southbridge);
        void Visit(CpuID_System system);
    }
}
