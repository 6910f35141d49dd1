using System;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    /// <summary>
    /// Manages hardware identification proccess for a hardware model.
    /// </summary>
    public interface IHardwareIdentifier
    {
        /// <summary>
        /// Some identification processes may depend on other identification processes.
        /// This property must specify this scenario, otherwise you must use a null or empty collection
        /// </summary>
        Type[] DependsOn { get; }

        /// <summary>
        /// Identifies a certain component and assigns the results to a Hardware entity.
        /// </summary>
        ///<param name="hardware">Hardware model to be stored</param>
        void Identify(Hardware hardware);
    }
}
