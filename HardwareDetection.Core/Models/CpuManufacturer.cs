namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid cpu manufacturers identified by this library
    /// </summary>
    public enum CpuManufacturer
    {
        /// <summary>
        /// Other comes first, so it is the default value (0).
        /// </summary>
        Other,
        AMD,
        Intel
    }
}
