/*
 * Supplies wireless card entries read from an XML file instead of from the registry. The file
 * holds a wirelessRegistryInfo root, then a serialised int count, then that many WirelessCard
 * elements. A null or missing filename leaves the list empty.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace HardwareDetection.Core.Providers.RegistryWireless
{
    internal class FileBackedRegistryWirelessProvider : IRegistryWirelessProvider
    {
        public string Filename { get; private set; }

        private readonly List<Models.WirelessCard> _adapters = new List<Models.WirelessCard>();

        public FileBackedRegistryWirelessProvider(string filename)
        {
            if (filename == null || !File.Exists(filename))
            {
                return;
            }

            Filename = filename;

            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var reader = XmlReader.Create(stream);
                reader.ReadStartElement("wirelessRegistryInfo");

                var count = Deserialise<int>(reader);
                for (var i = 0; i < count; i++)
                {
                    // Each Deserialise call consumes one element, so the count must match the
                    // number of WirelessCard elements that follow.
                    _adapters.Add(Deserialise<Models.WirelessCard>(reader));
                }

                reader.Close();
            }
        }

        private static T Deserialise<T>(XmlReader reader)
        {
            var deserialiser = new XmlSerializer(typeof(T));
            return (T)deserialiser.Deserialize(reader);
        }

        /// <summary>
        /// Returns a new array on each call, so callers cannot change the stored list, though the
        /// WirelessCard objects themselves are shared.
        /// </summary>
        public Models.WirelessCard[] GetWirelessCards()
        {
            return _adapters.ToArray();
        }
    }
}
