namespace HardwareDetection.Core.Brands.Identities
{
    /// <summary>
    /// Identification criteria for a platform brand (Centrino 2, Centrino), tried before any processor brand
    /// </summary>
    internal interface IPlatformBrandIdentity : IBrandIdentity
    {
    }
}
