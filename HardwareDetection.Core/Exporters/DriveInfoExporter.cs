/*
 * Writes the fixed disks reported by the drive info provider to an XML file. It has a
 * driveInformation root holding first the number of disks and then one serialised DriveInformation
 * element per disk.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using HardwareDetection.Core.Providers.DriveInfo;
using HardwareDetection.Core.Providers.DriveInfo.Models;

namespace HardwareDetection.Core.Exporters
{
    /// <summary>
    /// Represents a drive information exporter.
    /// </summary>
    public class DriveInfoExporter : IExporter
    {
        public IDriveInfoProvider DriveInfoProvider { get; set; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return "DriveInfo"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DriveInfoExporter"/> class.
        /// </summary>
        /// <param name="driveInfoProvider">The drive info provider.</param>
        public DriveInfoExporter(IDriveInfoProvider driveInfoProvider)
        {
            DriveInfoProvider = driveInfoProvider;
        }

        /// <summary>
        /// Exports to.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void Export(string filename)
        {
            // The provider is called once, but its result is enumerated twice, once to count and
            // once to write. The count matches the entries only if both passes see the same items.
            var drives = DriveInfoProvider.GetFixedDisks();

            // FileMode.Create replaces an existing file, and CloseOutput lets closing the writer
            // close this stream too.
            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                var writer = XmlWriter.Create(stream, new XmlWriterSettings
                                                          {
                                                              CloseOutput = true,
                                                              ConformanceLevel = ConformanceLevel.Auto,
                                                              Encoding = Encoding.UTF8,
                                                              Indent = true
                                                          });
                writer.WriteStartElement("driveInformation");
                var count = 0;
                foreach (var drive in drives)
                    count++;

                // The count goes through the same generic helper, so XmlSerializer writes it as an
                // int element. For example, three disks give an element holding 3 ahead of the
                // three drive elements.
                Serialise(writer, count);
                foreach (var drive in drives)
                    Serialise(writer, (DriveInformation)drive);
                writer.Close();
                stream.Close();
            }
        }
        private static void Serialise<T>(XmlWriter writer, T entity)
        {
            var serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(writer, entity);
        }
    }
}
