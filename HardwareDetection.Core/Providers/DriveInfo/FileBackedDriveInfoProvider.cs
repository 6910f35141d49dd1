/*
 * Serves fixed-disk data read from an XML file instead of from the live machine. The constructor
 * reads the whole file once, and GetFixedDisks returns that same list on every call.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using HardwareDetection.Core.Providers.DriveInfo.Models;

namespace HardwareDetection.Core.Providers.DriveInfo
{
    internal class FileBackedDriveInfoProvider : IDriveInfoProvider
    {
        public string Filename { get; private set; }

        private readonly IList<IDriveInformation> _drives = new List<IDriveInformation>();

        public FileBackedDriveInfoProvider(string filename) {
            // A null or missing filename leaves the provider empty with Filename null, rather than
            // throwing.
            if (filename == null || !File.Exists(filename))
            {
                return;
            }

            Filename = filename;

            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var reader = XmlReader.Create(stream);
                // Expected layout: a driveInformation root, then a serialised int giving the
                // count, then that many serialised DriveInformation elements. A count of 0 gives
                // no disks.
                reader.ReadStartElement("driveInformation");

                var count = Deserialise<int>(reader);
                for (var i = 0; i < count; i++)
                {
                    _drives.Add(Deserialise<DriveInformation>(reader));
                }

                reader.Close();
            }
        }

        public IEnumerable<IDriveInformation> GetFixedDisks()
        {
            return _drives;
        }

        private static T Deserialise<T>(XmlReader reader)
        {
            // Builds a new XmlSerializer for each call, which reads one element at the reader's
            // current position.
            var deserialiser = new XmlSerializer(typeof(T));
            return (T)deserialiser.Deserialize(reader);
        }
    }
}
