/*
 * Checks the CPU catalogue through the factory. Single requires exactly one family answering to
 * Core 2 Duo, and exactly one P8400 model in it. That model's names, star rating and mobility are
 * asserted, Centrino 2 platform naming must work and Centrino naming must be refused.
 */
using System;
using System.Linq;
using HardwareDetection.Core;
using Intel.Cpus;
using Xunit;

namespace HardwareDetection.Tests
{
    public class CpuCatalogueTests
    {
        [Fact]
        public void FindsAModelByFamilyAndModelName()
        {
            Factory.Initialise();
            var family = Factory.ResolveAll<ICpuFamily>().Single(f => f.IsFamily("Core 2 Duo"));
            var model = family.Models.Single(m => m.IsModel("P8400"));

            Assert.Equal("Intel® Core™ 2 Duo P8400", model.DisplayName);
            Assert.Equal(4, model.StarRating);
            Assert.True(model.IsMobile);
            Assert.Equal("Intel® Centrino® 2, Core™ 2 Duo P8400", model.GetPlatformDisplayName(PlatformBrand.Centrino2));
            Assert.Throws<NotSupportedException>(() => model.GetPlatformDisplayName(PlatformBrand.Centrino));
        }
    }
}
