/*
 * Implements the CPUID provider interface from an XML file: the constructor reads everything at
 * once, and the properties only return what was read. The file must hold a cpuIdInformation root
 * whose children are, in this order, the serialized Bios, Chipset, Mainboard, Memory,
 * ProcessorList and System objects. Each Deserialise call consumes one element from the reader's
 * current position.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using HardwareDetection.Core.Providers.CpuId.Models;

namespace HardwareDetection.Core.Providers.CpuId
{
    internal class FileBackedCpuIDProvider : ICpuIDProvider
    {
        public FileBackedCpuIDProvider(string filename)
        {
            // FileShare.ReadWrite lets the file be opened while another process has it open for
            // reading or writing.
            using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var reader = XmlReader.Create(stream);
                // Throws XmlException if the first element isn't cpuIdInformation.
                reader.ReadStartElement("cpuIdInformation");
                _bios = Deserialise<CpuID_Bios>(reader);
                _chipset = Deserialise<CpuID_Chipset>(reader);
                _mainboard = Deserialise<CpuID_Mainboard>(reader);
                _memory = Deserialise<CpuID_Memory>(reader);
                _processorList = Deserialise<CpuID_ProcessorList>(reader);
                _system = Deserialise<CpuID_System>(reader);
                reader.Close();
            }
        }

        private static T Deserialise<T>(XmlReader reader)
        {
            // A new XmlSerializer is built for each type on each call.
            XmlSerializer x = new XmlSerializer(typeof(T));
            return (T)x.Deserialize(reader);
        }

        public string Filename { get; set; }


        private CpuID_Bios _bios;

        public CpuID_Bios Bios
        {
            get { return _bios; }
        }

        private CpuID_Chipset _chipset;

        public CpuID_Chipset Chipset
        {
            get { return _chipset; }
        }

        private CpuID_ProcessorList _processorList;

        public CpuID_ProcessorList Processor
        {
            get { return _processorList; }
        }

        private CpuID_Memory _memory;

        public CpuID_Memory Memory
        {
            get { return _memory; }
        }

        private CpuID_Mainboard _mainboard;

        public CpuID_Mainboard Mainboard
        {
            get { return _mainboard; }
        }

        private CpuID_System _system;

        public CpuID_System System
        {
            get { return _system; }
        }
    }
}
