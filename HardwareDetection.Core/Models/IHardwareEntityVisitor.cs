namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// (Visitor) Allows decoupling of iteration and process logic over a given hardware entity consisting of different
    /// entity types with no dependencies to their underlying implementations.
    /// </summary>
    public interface IHardwareEntityVisitor
    {
        /// <summary>
        /// One overload per hardware entity type. A new entity type needs a new overload, which
        /// every visitor must then implement.
        /// </summary>
        void Visit(Chipset chipset);
        void Visit(Cpu cpu);
        void Visit(Graphics graphics);
        void Visit(HardDisk hardDisk);
        void Visit(Hardware hardware);
        void Visit(Memory memory);
        void Visit(Power power);
        void Visit(Wireless wireless);
    }
}
