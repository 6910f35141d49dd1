namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid hardware brands identified by this library
    /// </summary>
    public enum Brand
    {
        /// <summary>
        /// Other comes first, so it is the enum default (0). Names reach the XML platform
        /// attribute.
        /// </summary>
        Other,
        Centrino2,
        Centrino,
        CoreI5,
        CoreI7,
        CoreI7Extreme,
        Core2Extreme,
        Core2Quad,
        Core2Duo,
        Core2Solo,
        Pentium,
        Celeron,
        Atom,
    }
}
