using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers.Runner
{
    /// <summary>
    /// Handles hardware identification using a queue of identifiers
    /// </summary>
    public interface IHardwareIdentifierRunner
    {
        /// <summary>
        /// Runs identification against a queue of configured hardware identifiers
        /// </summary>
        /// <param name="identifiers">Hardware identifier processes to be run</param>
        /// <param name="hardware">Hardware model to be analyzed</param>
        void RunIdentification(IHardwareIdentifier[] identifiers, Hardware hardware);
    }
}
