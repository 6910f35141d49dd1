/*
 * Mobile Core 2 Duo "P7650", rated 4 stars, listing only Centrino2, so its platform name is
 * "Intel® Centrino® 2, Core™ 2 Duo P7650"; Centrino throws.
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_P7650 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "P7650"; }
    }

    public override int StarRating {
      get { return 4; }
    }

    public override bool IsMobile {
      get { return true; }
    }

    public override PlatformBrand[] SupportedPlatforms {
      get {
        return new[] { PlatformBrand.Centrino2 };
      }
    }

  }

}
