/*
 * Drives a hardware detection run. It initialises the Factory container, checks a serial, extracts
 * a native library and resolves gatherers, identifiers and exporters, then either builds a
 * Hardware description or exports data to an archive. The constructor chosen sets the mode: the
 * one-argument form validates a run serial, while the other passes an extractor and archive
 * filename to Factory.Initialise and validates an export serial. GetCurrentConfiguration and
 * Export both rely on what Factory has already resolved.
 */
using System.Collections.Generic;
using System.IO;
using HardwareDetection.Core.Archivers;
using HardwareDetection.Core.Brands;
using HardwareDetection.Core.Exporters;
using HardwareDetection.Core.Extractors;
using HardwareDetection.Core.Gatherers;
using HardwareDetection.Core.Identifiers;
using HardwareDetection.Core.Identifiers.Runner;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core
{
    public class HardwareDetectionEngine
    {
        private IInformationGatherer[] _gatherers { get; set; }

        private IHardwareIdentifier[] _identifiers { get; set; }

        private IHardwareIdentifierRunner _identifierRunner { get; set; }

        public IBrandIdentifier BrandIdentifier { get; private set; }

        public HardwareDetectionEngine(string serial)
        {
            // Factory must be initialised before any Resolve call, including the security service
            // on the next line.
            Factory.Initialise();

            var security = Factory.Resolve<ISecurityService>();
            security.ValidateRunSerial(serial);

            InitialiseHardwareDetectionComponents();
        }

        public HardwareDetectionEngine(string serial, IExtractor extractor, string archiveFilename)
        {
            Factory.Initialise(extractor, archiveFilename);

            var security = Factory.Resolve<ISecurityService>();
            security.ValidateExportSerial(serial);

            InitialiseHardwareDetectionComponents();
        }

        private void InitialiseHardwareDetectionComponents()
        {
            // Writes the embedded library out as cpuidsdk.dll before the gatherers and identifiers
            // are resolved.
            ResourceExtractor.ExtractResourceToFile(@"HardwareDetection.Core.cpuidsdk.dll", @"cpuidsdk.dll");

            _gatherers = Factory.ResolveAll<IInformationGatherer>();
            _identifiers = Factory.ResolveAll<IHardwareIdentifier>();
            _identifierRunner = Factory.Resolve<IHardwareIdentifierRunner>();
            BrandIdentifier = Factory.Resolve<IBrandIdentifier>();
        }

        public Hardware GetCurrentConfiguration()
        {
            var hardware = new Hardware();
            // Every gatherer fills the same Hardware instance in the order ResolveAll returned
            // them. Identification runs only afterwards, so identifiers see everything that was
            // gathered.
            foreach (var gatherer in _gatherers)
            {
                gatherer.GatherInformation(hardware);
            }

            if (_identifiers != null)
            {
                _identifierRunner.RunIdentification(_identifiers, hardware);
            }

            return hardware;
        }

        public void Export(IArchiver archiver, string filename)
        {
            var exporters = Factory.ResolveAll<IExporter>();

            var tempFolder = TempFolder.Create();

            var exportedFiles = new List<string>();
            foreach (var exporter in exporters)
            {
                // Each exporter writes Name.xml in a new temporary folder. Two exporters sharing a
                // Name would write to the same path and list it twice for the archiver.
                var filePath = string.Format("{0}.xml", exporter.Name);
                filePath = Path.Combine(tempFolder, filePath);
                
                exporter.Export(filePath);

                exportedFiles.Add(filePath);
            }

            archiver.Archive(exportedFiles.ToArray(), filename);
        }
    }
}
