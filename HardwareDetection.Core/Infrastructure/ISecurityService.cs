namespace HardwareDetection.Core.Infrastructure
{
    /// <summary>
    /// Handles secret keys and access to transformation and archivers services
    /// </summary>
    internal interface ISecurityService
    {
        /// <summary>
        /// Serial checks, one for starting a run and one for exporting results.
        /// </summary>
        void ValidateRunSerial(string serial);
        void ValidateExportSerial(string serial);
    }
}
