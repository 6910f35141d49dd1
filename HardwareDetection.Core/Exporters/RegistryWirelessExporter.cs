/*
 * Exports the wireless cards read from the registry to an XML file. The file has a
 * wirelessRegistryInfo root holding the card count, followed by one serialised element per card.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using HardwareDetection.Core.Brands;
using HardwareDetection.Core.Providers.RegistryWireless.Models;
using WirelessCard = HardwareDetection.Core.Providers.RegistryWireless.Models.WirelessCard;

namespace HardwareDetection.Core.Exporters
{
    public class RegistryWirelessExporter : IExporter
    {
        /// <summary>
        /// No constructor sets this, so a caller must assign it before Export, which dereferences
        /// it at once.
        /// </summary>
        public Providers.RegistryWireless.IRegistryWirelessProvider RegistryProvider { get; set; }

        #region IExporter Members

        public string Name
        {
            get { return "RegWiFiInfo"; }
        }

        public void Export(string filename)
        {
            var cards = RegistryProvider.GetWirelessCards();

            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                var writer = XmlWriter.Create(stream, new XmlWriterSettings
                {
                    CloseOutput = true,
                    ConformanceLevel = ConformanceLevel.Auto,
                    Encoding = Encoding.UTF8,
                    Indent = true
                });
                writer.WriteStartElement("wirelessRegistryInfo");
                var count = 0;
                foreach (var card in cards)
                    count++;

                // XmlSerializer writes the count as an int element before the cards. It comes from
                // a separate pass over the same collection that is then enumerated again for
                // output.
                Serialise(writer, count);
                foreach (var card in cards)
                    Serialise(writer, card);
                writer.Close();
                stream.Close();
            }
        }
        private static void Serialise<T>(XmlWriter writer, T entity)
        {
            var serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(writer, entity);
        }
        #endregion
    }
}
