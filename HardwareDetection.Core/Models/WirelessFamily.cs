namespace HardwareDetection.Core.Models
{
    /// <summary>
    /// Valid wireless families identified by this library
    /// </summary>
    public enum WirelessFamily
    {
        /// <summary>
        /// Other comes first, so it is the default. Names go into the XML family attribute.
        /// </summary>
        Other,
        IntelWiFiLink5100,
        IntelWiFiLink5300,
        Intel3495ABG,
        Intel4965AGN,   
    }
}
