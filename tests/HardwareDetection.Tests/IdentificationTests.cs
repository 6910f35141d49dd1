/*
 * Runs the full set of hardware identifiers on hand-made Hardware models and checks what they
 * derive. The cases cover the CPU maker, family, model and mobility, the chipset and G45 graphics
 * ability, a Core 2 Quad name remapped to Core 2 Extreme, and the graphics in use from PCI device
 * ids. No gatherers run: each case starts from Machines.Laptop and changes only the fields under
 * test. A last case checks that the runner refuses an identifier whose declared dependency is not
 * among those it is given.
 */
using System;
using HardwareDetection.Core;
using HardwareDetection.Core.Identifiers;
using HardwareDetection.Core.Identifiers.Runner;
using HardwareDetection.Core.Models;
using Xunit;

namespace HardwareDetection.Tests
{
    public class IdentificationTests
    {
        /// <summary>
        /// Re-initialises the factory on every call and runs every registered identifier over the
        /// given object in place. It returns that same object, so a call can be chained into an
        /// assert.
        /// </summary>
        private static Hardware Identify(Hardware hardware)
        {
            Factory.Initialise();
            Factory.Resolve<IHardwareIdentifierRunner>().RunIdentification(Factory.ResolveAll<IHardwareIdentifier>(), hardware);
            return hardware;
        }

        [Fact]
        public void IdentifiesAMobileCore2DuoWithGM45Graphics()
        {
            var hardware = Identify(Machines.Laptop());

            Assert.Equal(CpuManufacturer.Intel, hardware.Cpu.IdentifiedManufacturer);
            Assert.Equal("Core 2 Duo", hardware.Cpu.IdentifiedFamily.Name);
            // Cpu.Model comes out as the bare P8400 from the name "Intel Mobile Core 2 Duo P8400",
            // and the identified catalogue model carries the same name.
            Assert.Equal("P8400", hardware.Cpu.Model);
            Assert.Equal("P8400", hardware.Cpu.IdentifiedModel.Name);
            Assert.True(hardware.Cpu.IsMobile);
            Assert.Equal(ChipsetFamily.GM45, hardware.Chipset.Family);
            Assert.Equal(G45Graphics.GM45, hardware.G45Ability);
            Assert.True(hardware.IsSystemMobile);
        }

        [Fact]
        public void RemapsACore2ExtremeReadAsQuad()
        {
            var hardware = Machines.Laptop();
            // The name says Quad but the description says Extreme. Identification settles on Core
            // 2 Extreme and renames Q9300 to QX9300.
            hardware.Cpu.Name = "Intel Core 2 Quad Q9300";
            hardware.Cpu.Description = "Intel(R) Core(TM)2 Extreme CPU Q9300 @ 2.53GHz";

            Identify(hardware);

            Assert.Equal("Core 2 Extreme", hardware.Cpu.IdentifiedFamily.Name);
            Assert.Equal("QX9300", hardware.Cpu.IdentifiedModel.Name);
        }

        [Fact]
        public void TellsGraphicsFromTheDeviceLists()
        {
            var hardware = Machines.Laptop();
            // The RS780 north bridge stays for all three cases. Only the graphics device id
            // changes, and Identify runs again each time on the same object.
            hardware.Chipset.Northbridge.Model = "RS780";

            hardware.Graphics = new[] { new Graphics { DeviceId = @"PCI\VEN_1002&DEV_9610&SUBSYS_00000000&REV_00" } };
            Assert.Equal(GraphicsInUse.Integrated_ATI, Identify(hardware).GraphicCardInUse);

            // A known discrete device is reported as identified, and its display name is filled
            // in.
            hardware.Graphics = new[] { new Graphics { DeviceId = @"PCI\VEN_10DE&DEV_0614&SUBSYS_00000000&REV_A2" } };
            Assert.Equal(GraphicsInUse.IdentifiedDiscrete, Identify(hardware).GraphicCardInUse);
            Assert.Equal("NVIDIA GeForce 9800 GT (G92)", hardware.DiscreteGraphicsName);

            // The same vendor with a device id the test expects to be unknown falls back to plain
            // Discrete.
            hardware.Graphics = new[] { new Graphics { DeviceId = @"PCI\VEN_10DE&DEV_FFFF&SUBSYS_00000000&REV_A2" } };
            Assert.Equal(GraphicsInUse.Discrete, Identify(hardware).GraphicCardInUse);
        }

        /// <summary>
        /// Declares a dependency on CpuFamilyIdentifier and does nothing itself. When it is handed
        /// to the runner alone, no instance of that dependency is present, which the runner must
        /// refuse with ApplicationException.
        /// </summary>
        private class NeedsAMissingIdentifier : IHardwareIdentifier
        {
            public Type[] DependsOn
            {
                get { return new[] { typeof(CpuFamilyIdentifier) }; }
            }

            public void Identify(Hardware hardware)
            {
            }
        }

        [Fact]
        public void RefusesAnIdentifierWhoseDependencyIsMissing()
        {
            Factory.Initialise();
            Assert.Throws<ApplicationException>(() => Factory.Resolve<IHardwareIdentifierRunner>()
                .RunIdentification(new IHardwareIdentifier[] { new NeedsAMissingIdentifier() }, new Hardware()));
        }
    }
}
