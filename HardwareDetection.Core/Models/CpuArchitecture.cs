namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid cpu architecture identified by this library
    /// </summary>
    public enum CpuArchitecture
    {
        /// <summary>
        /// Other comes first, so it is the default value (0).
        /// </summary>
        Other,
        X86,
        X64,
    }
}
