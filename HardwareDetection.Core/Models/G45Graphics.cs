namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Detected graphics that are G45 ready
    /// </summary>
    public enum G45Graphics
    {
        /// <summary>
        /// None comes first, so it is the default value (0).
        /// </summary>
        None,
        G45,
        GM45
    }
}
