/*
 * Runs the detection engine end to end in three ways: live on this machine, replayed from an
 * archive it exported itself, and replayed from a prepared laptop folder under Data.
 * Factory.Initialise chooses live or archive-backed components before each engine is made. Each
 * engine comes from Machines.Engine, which builds it without running a constructor, and the tests
 * show that the constructors are where the serial is checked. The factory is static shared state,
 * so tests that resolve from it initialise it first, and the tests run one at a time. Brand
 * identification, the XML profile transformer, the serial check and the factory's refusal before
 * initialisation are checked too.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;
using HardwareDetection.Core;
using HardwareDetection.Core.Brands;
using HardwareDetection.Core.Identifiers;
using HardwareDetection.Core.Identifiers.Runner;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Transformers;
using HardwareDetection.Example;
using Xunit;

namespace HardwareDetection.Tests
{
    public class EngineTests
    {
        /// <summary>
        /// Returns group 1 of the first match of the pattern in the file. Multiline mode makes ^
        /// and $ fit each line. With no match the result is an empty string, and a missing file
        /// throws.
        /// </summary>
        private static string Proc(string file, string pattern)
        {
            return Regex.Match(File.ReadAllText(file), pattern, RegexOptions.Multiline).Groups[1].Value;
        }

        [Fact]
        public void DetectsThisMachine()
        {
            // Compares the live readings with the same /proc and /etc files read directly, so this
            // test needs a host that has those files.
            Factory.Initialise();
            var hardware = Machines.Engine().GetCurrentConfiguration();

            // Only the first model name line counts, which belongs to the first logical processor.
            // The lazy group before \s*$ drops trailing spaces.
            Assert.Equal(Proc("/proc/cpuinfo", @"^model name\s*:\s*(.*?)\s*$"), hardware.Cpu.Description);
            // MemTotal is in kB and is cut to whole MB by integer division: 8048576 kB / 1024 =
            // 7859.9375, compared as 7859.
            Assert.Equal(long.Parse(Proc("/proc/meminfo", @"^MemTotal:\s*(\d+)")) / 1024, hardware.Memory.Capacity);
            Assert.Equal(Proc("/etc/os-release", "^PRETTY_NAME=\"?(.*?)\"?$"), hardware.OperatingSystem.Name);
            Assert.NotNull(hardware.Chipset);
            Assert.NotNull(hardware.System);
            Assert.NotNull(hardware.Wireless);
            Assert.NotNull(hardware.Graphics);
        }

        [Fact]
        public void SimulatesTheMachineThatItExported()
        {
            var archive = Path.Combine(TempFolder.Create(), "export.zip");
            Factory.Initialise();
            var engine = Machines.Engine();
            var live = engine.GetCurrentConfiguration();
            // Export must run while the factory still holds live components. The next Initialise
            // switches the factory to reading from this archive, and the engine made after it
            // replays what was exported.
            engine.Export(new ZipArchiver(), archive);

            Factory.Initialise(new ZipExtractor(), archive);
            var simulated = Machines.Engine().GetCurrentConfiguration();

            Assert.Equal(live.Cpu.Name, simulated.Cpu.Name);
            Assert.Equal(live.Cpu.Description, simulated.Cpu.Description);
            Assert.Equal(live.Cpu.Specification, simulated.Cpu.Specification);
            Assert.Equal(live.Cpu.IdentifiedManufacturer, simulated.Cpu.IdentifiedManufacturer);
            Assert.Equal(live.Memory.Capacity, simulated.Memory.Capacity);
            Assert.Equal(live.OperatingSystem.Name, simulated.OperatingSystem.Name);
            Assert.Equal(live.OperatingSystem.Version, simulated.OperatingSystem.Version);
            Assert.Equal(live.OperatingSystem.ServicePack, simulated.OperatingSystem.ServicePack);
            // Disks are compared as the sequence of their actual capacities, so their count and
            // order must match as well.
            Assert.Equal(live.HardDisks.Select(d => d.ActualCapacity), simulated.HardDisks.Select(d => d.ActualCapacity));
            Assert.Equal(live.TotalHardDiskManufacturerCapacity, simulated.TotalHardDiskManufacturerCapacity);
        }

        /// <summary>
        /// Zips the prepared folder Data/&lt;machine&gt;, found beside the test assembly, into a
        /// folder from TempFolder.Create. A missing Data folder makes CreateFromDirectory throw.
        /// </summary>
        private static string Archive(string machine)
        {
            var archive = Path.Combine(TempFolder.Create(), machine + ".zip");
            ZipFile.CreateFromDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", machine), archive);
            return archive;
        }

        [Fact]
        public void BrandsAndProfilesASimulatedCentrino2Laptop()
        {
            // Engines made after this call, up to the next Initialise, read the recorded laptop
            // instead of this machine.
            Factory.Initialise(new ZipExtractor(), Archive("Centrino2Laptop"));
            var engine = Machines.Engine();
            var hardware = engine.GetCurrentConfiguration();
            var brand = engine.BrandIdentifier.Identify(hardware);

            Assert.Equal(Brand.Centrino2, brand);
            Assert.Equal("Service Pack 1", hardware.OperatingSystem.ServicePack);
            var profile = new XmlDocument();
            // Transform with a brand writes it as the platform attribute. The call below without a
            // brand leaves the attribute out, as the null check after it shows.
            profile.LoadXml(new TCE_XmlHardwareTransformer().Transform(brand, hardware));
            // Reads the InnerText of the node that an XPath under /profile/hardware selects. A
            // path that selects nothing gives null, so a NullReferenceException fails the test
            // just as a wrong value would.
            Func<string, string> at = xpath => profile.SelectSingleNode("/profile/hardware/" + xpath).InnerText;
            Assert.Equal("Centrino2", at("@platform"));
            Assert.Equal("Core2Duo", at("cpu/@family"));
            Assert.Equal("4", at("cpu/@starRating"));
            Assert.Equal("GM45", at("chipset/@northbridgeFamily"));
            // The predicate picks the adapter whose name element is this text, so other wireless
            // adapters in the profile don't affect these checks.
            Assert.Equal("IntelWiFiLinkLAN", at("wireless/adapter[name='Intel(R) WiFi Link 5300 AGN']/@family"));
            Assert.Equal("450", at("wireless/adapter[name='Intel(R) WiFi Link 5300 AGN']/maxSpeed"));
            Assert.Equal("IntelGM45", at("graphics/@inUse"));

            profile.LoadXml(new TCE_XmlHardwareTransformer().Transform(hardware));
            Assert.Null(profile.SelectSingleNode("/profile/hardware/@platform"));

            // Without its Intel wireless the laptop is no platform brand, and falls back on its processor's
            hardware.Wireless = new Wireless[0];
            Assert.Equal(Brand.Core2Duo, engine.BrandIdentifier.Identify(hardware));
        }

        [Fact]
        public void BrandsDesktopsByTheirProcessors()
        {
            // Starts from the hand-made laptop and turns it into a desktop by changing the
            // processor, the north bridge and the battery. No gatherers run, so only the
            // identifiers fill the identified values.
            var hardware = Machines.Laptop();
            hardware.Cpu.Name = "Intel Core i5 750";
            hardware.Chipset.Northbridge.Model = "P55";
            hardware.Power.HasBattery = false;

            Factory.Initialise();
            Factory.Resolve<IHardwareIdentifierRunner>().RunIdentification(Factory.ResolveAll<IHardwareIdentifier>(), hardware);

            Assert.Equal(Brand.CoreI5, Factory.Resolve<IBrandIdentifier>().Identify(hardware));

            // An Atom D-series nettop
            hardware.Cpu.Name = "Intel Atom D510";
            // Identification runs again because the identified model read by the next assert is
            // set by the identifiers, not taken straight from Cpu.Name.
            Factory.Resolve<IHardwareIdentifierRunner>().RunIdentification(Factory.ResolveAll<IHardwareIdentifier>(), hardware);

            Assert.Equal("D510", hardware.Cpu.IdentifiedModel.Name);
            Assert.Equal(Brand.Atom, Factory.Resolve<IBrandIdentifier>().Identify(hardware));
        }

        [Fact]
        public void RefusesAWrongSerial()
        {
            // Both constructors, live and archive-backed, must throw SecurityException for this
            // serial. The archive is built before the constructor is called, so a missing Data
            // folder would fail the test with a different exception.
            Assert.Throws<SecurityException>(() => new HardwareDetectionEngine("not-a-serial"));
            Assert.Throws<SecurityException>(() => new HardwareDetectionEngine("not-a-serial", new ZipExtractor(), Archive("Centrino2Laptop")));
        }

        [Fact]
        public void FactoryRefusesBeforeItIsInitialised()
        {
            // Reset leaves the shared factory uninitialised. The other tests that resolve
            // components call Initialise first, and the tests run one at a time.
            Factory.Reset();
            Assert.Throws<FactoryException>(() => Factory.Resolve<IBrandIdentifier>());
            Assert.Throws<FactoryException>(() => Factory.ResolveAll<IHardwareIdentifier>());
        }
    }
}
