/*
 * Flags A, B, G and N, each false until set.
 */
namespace HardwareDetection.Core.Models
{
    public class WirelessStandards
    {
        public bool A { get; set; }

        public bool B { get; set; }

        public bool G { get; set; }

        public bool N { get; set; }
    }
}
