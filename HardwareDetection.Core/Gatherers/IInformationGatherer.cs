using System.Linq;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Gatherers
{
    /// <summary>
    /// Performs information gathering from local resources
    /// </summary>
    public interface IInformationGatherer
    {
        /// <summary>
        /// Gathers specific information for a given hardware model.
        /// </summary>
        /// <param name="hardware">Hardware model where information will be gathered to</param>
        void GatherInformation(Hardware hardware);
    }
}
