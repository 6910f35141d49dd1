namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid graphics manufacturers identified by this library
    /// </summary>
    public enum GraphicsManufacturer
    {
        /// <summary>
        /// Other comes first, so it is the default value (0).
        /// </summary>
        Other,
        Intel,
        NVidia,
        ATI,
        SiS,
    }
}
