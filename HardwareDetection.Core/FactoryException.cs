using System;

namespace HardwareDetection.Core
{
    /// <summary>
    /// Thrown when the factory is asked for a component before it has been initialised.
    /// </summary>
    public class FactoryException : Exception
    {
        /// <summary>
        /// Thrown by Resolve and ResolveAll when no container exists, either before Initialise or
        /// after Reset.
        /// </summary>
        public FactoryException(string message) : base(message)
        {
        }
    }
}
