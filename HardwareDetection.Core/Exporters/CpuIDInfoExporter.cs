/*
 * Writes the data held by a CPUID provider to an XML file. The file has a cpuIdInformation root
 * element, followed by the provider's BIOS, chipset, mainboard, memory, processor and system
 * sections, always serialised in that order. The provider is supplied at construction and read
 * only when Export runs.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using HardwareDetection.Core.Providers.CpuId;
using HardwareDetection.Core.Providers.CpuId.Models;

namespace HardwareDetection.Core.Exporters
{
    /// <summary>
    /// The CPUID exporter.
    /// </summary>
    public class CpuIDInfoExporter : IExporter
    {
        public ICpuIDProvider CpuIDProvider { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CpuIDInfoExporter"/> class.
        /// </summary>
        /// <param name="cpuIDProvider">The CPUID provider.</param>
        public CpuIDInfoExporter(ICpuIDProvider cpuIDProvider)
        {
            CpuIDProvider = cpuIDProvider;
        }
        /// <summary>
        /// A fresh XmlSerializer is built on each call from the compile-time type T. Each section
        /// is therefore written with the element name and layout of its declared property type.
        /// </summary>
        private static void Serialise<T>(XmlWriter writer, T entity)
        {
            var serializer = new XmlSerializer(typeof (T));
            serializer.Serialize(writer, entity);
        }

        #region IExporter Members

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return "CpuID"; }
        }

        /// <summary>
        /// Exports to.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void Export(string filename)
        {
            // FileMode.Create replaces any existing file with this name, so each export starts
            // from an empty file.
            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                // CloseOutput makes writer.Close also close the file stream. The root element is
                // opened before any section is serialised, so all six land inside it.
                var writer = XmlWriter.Create(stream, new XmlWriterSettings
                                                          {
                                                              CloseOutput = true,
                                                              ConformanceLevel = ConformanceLevel.Auto,
                                                              Encoding = Encoding.UTF8,
                                                              Indent = true
                                                          });
                writer.WriteStartElement("cpuIdInformation");
                Serialise(writer, CpuIDProvider.Bios);
                Serialise(writer, CpuIDProvider.Chipset);
                Serialise(writer, CpuIDProvider.Mainboard);
                Serialise(writer, CpuIDProvider.Memory);
                Serialise(writer, CpuIDProvider.Processor);
                Serialise(writer, CpuIDProvider.System);
                writer.Close();
                stream.Close();
            }

        }
        #endregion
    }
}
