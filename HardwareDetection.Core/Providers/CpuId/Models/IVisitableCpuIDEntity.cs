namespace HardwareDetection.Core.Providers.CpuId.Models
{
    /// <summary>
    /// (Visitable) Allows for decoupling of information extraction procedures from a CpuID entity class structure
    /// </summary>
    internal interface IVisitableCpuIDEntity
    {
        /// <summary>
        /// Internal, so only types in this assembly can implement it.
        /// </summary>
        void Accept(ICpuIDEntityVisitor entityVisitor);
    }
}
