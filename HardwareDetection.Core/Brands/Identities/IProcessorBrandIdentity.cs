namespace HardwareDetection.Core.Brands.Identities
{
    /// <summary>
    /// Identification criteria for a processor brand, tried when no platform brand matches
    /// </summary>
    internal interface IProcessorBrandIdentity : IBrandIdentity
    {
    }
}
