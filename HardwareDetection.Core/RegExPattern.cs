/*
 * Holds regular expressions whose named groups pull manufacturer, mobile marker, processor and
 * model text out of CPU name strings.
 */
namespace HardwareDetection.Core
{
    internal static class RegExPattern
    {
        public const string CpuDetailsFromCPUzCpuName =
            @"^(?<manufacturer>Intel)\s(?<mobile>Mobile)*\s*(?<processor>.+?)\s*(?<model>SL\d{4}\w*|T\d{4}\w*|SP\d{4}\w*|L\d{4}\w*|Q\d{4}\w*|QX\d{4}\w*|X\d{4}\w*|P\d{4}\w*|SU\d{4}\w*|E\d{4}\w*|S\d{4}\w*|U\d{4}\w*|D\d{3}\w*|Z\d{3}\w*|N\d{3}\w*|\d{3}\w*)*$";
        /// <summary>
        /// Captures the model text between "CPU" and "@".
        /// </summary>
        public const string CpuModelFromProcessorIDString =
            @"^(Genuine\s)*(Intel\(R\))*.*CPU\s*(?<model>.+?)\s*@.*$";
    }
}
