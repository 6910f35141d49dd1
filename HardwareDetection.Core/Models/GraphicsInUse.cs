namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Expresses what graphics card is detected by this library
    /// </summary>
    public enum GraphicsInUse
    {
        /// <summary>
        /// Discrete comes first, so an unassigned value reads as Discrete.
        /// </summary>
        Discrete,
        IdentifiedDiscrete,
        Integrated_Intel,
        Integrated_ATI,
        Integrated_SiS,
        Integrated_NVidia,
        IntelG45,
        IntelGM45,
    }
}
