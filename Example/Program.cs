/*
 * Command-line entry point: the first argument is a serial passed to HardwareDetectionEngine, and
 * the second picks one of three paths. "detect" prints this machine's XML profile, "export" has
 * the engine write its export through ZipArchiver, and "simulate" builds the engine from an export
 * zip through ZipExtractor and prints that machine's profile.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security;
using HardwareDetection.Core;
using HardwareDetection.Core.Archivers;
using HardwareDetection.Core.Extractors;
using HardwareDetection.Core.Transformers;

namespace HardwareDetection.Example
{
    /// <summary>
    /// A caller of the library: the TCE profile of this machine, its export archive, or the TCE profile
    /// of the machine in an export archive.
    /// </summary>
    internal static class Program
    {
        private const string Usage = "Usage: HardwareDetection.Example.exe <serial> detect | export <file.zip> | simulate <file.zip>";

        private static int Main(string[] args)
        {
            var command = args.Length > 1 ? args[1] : null;
            // "detect" needs only serial and command, while "export" and "simulate" also need a
            // file; so "123 export" or a lone "123" prints usage and returns 2.
            if (command != "detect" && (args.Length < 3 || (command != "export" && command != "simulate")))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            try
            {
                if (command == "detect")
                    Console.WriteLine(Profile(new HardwareDetectionEngine(args[0])));
                else if (command == "export")
                    new HardwareDetectionEngine(args[0]).Export(new ZipArchiver(), args[2]);
                else
                    Console.WriteLine(Profile(new HardwareDetectionEngine(args[0], new ZipExtractor(), args[2])));
                return 0;
            }
            catch (SecurityException ex)
            {
                // Only a SecurityException becomes exit code 1; any other exception escapes Main.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static string Profile(HardwareDetectionEngine engine)
        {
            // The configuration is read once, so the brand identifier and the transformer both see
            // the same hardware.
            var hardware = engine.GetCurrentConfiguration();
            return new TCE_XmlHardwareTransformer().Transform(engine.BrandIdentifier.Identify(hardware), hardware);
        }
    }

    /// <summary>
    /// Packs the exported files into a zip archive.
    /// </summary>
    public class ZipArchiver : IArchiver
    {
        public void Archive(string[] filenames, string outputFilename)
        {
            // Create mode will not open an existing file, so any earlier archive is removed first.
            File.Delete(outputFilename);
            using (var archive = ZipFile.Open(outputFilename, ZipArchiveMode.Create))
            {
                foreach (var filename in filenames)
                    archive.CreateEntryFromFile(filename, Path.GetFileName(filename));
            }
        }
    }

    /// <summary>
    /// Unpacks a zip archive of exported files.
    /// </summary>
    public class ZipExtractor : IExtractor
    {
        public void Extract(string inputFilename, string outputFolder)
        {
            ZipFile.ExtractToDirectory(inputFilename, outputFolder);
        }
    }
}
