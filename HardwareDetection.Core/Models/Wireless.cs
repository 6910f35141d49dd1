/*
 * Describes one wireless adapter; Family is filled by WirelessFamilyIdentifier from Name and
 * Manufacturer.
 */
namespace HardwareDetection.Core.Models
{
    public class Wireless : IVisitableHardwareEntity
    {
        public string Name { get; set; }
        public string Manufacturer { get; set; }
        public WirelessFamily Family { get; set; }
        public string DeviceId { get; set; }

        //mbps
        public int MaxSpeed { get; set; }
        /// <summary>
        /// Backed by the public _supportedStandards field, which starts as an all-false
        /// WirelessStandards, so it is not null unless null is assigned.
        /// </summary>
        public WirelessStandards SupportedStandards
        {
            get { return _supportedStandards; }
            set { _supportedStandards = value; }
        }

        public void Accept(IHardwareEntityVisitor hardwareEntityVisitor)
        {
            hardwareEntityVisitor.Visit(this);
        }

        public WirelessStandards _supportedStandards = new WirelessStandards();
    }
}
