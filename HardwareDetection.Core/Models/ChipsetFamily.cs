namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid chipset families
    /// </summary>
    public enum ChipsetFamily
    {
        /// <summary>
        /// Other comes first, so it is the default value (0).
        /// </summary>
        Other,
        GM45,
        GS45,
        PM45,
        GM965,
        PM965,
        GMS965,
        G45,
    }
}
