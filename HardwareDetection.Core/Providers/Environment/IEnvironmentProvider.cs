using System;

namespace HardwareDetection.Core.Providers.Environment
{
    /// <summary>
    /// Decorates security, systems and environment inforamtion retrieval providing simple means
    /// </summary>
    public interface IEnvironmentProvider
    {
        /// <summary>
        /// Detected service pack for the Operating System
        /// </summary>
        string ServicePack { get; }
    }
}
