namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// (Visitable) Allows a hardware entity to be iterated over by an IHardwareEntityVisitor implementation.
    /// </summary>
    internal interface IVisitableHardwareEntity
    {
        /// <summary>
        /// Internal, so only types in this assembly can implement it.
        /// </summary>
        void Accept(IHardwareEntityVisitor hardwareEntityVisitor);
    }
}
