/*
 * Mobile Core 2 Duo "P7370", rated 0 stars, listing only Centrino2, so its platform name is
 * "Intel® Centrino® 2, Core™ 2 Duo P7370"; Centrino throws.
 */
namespace Intel.Cpus.Core2Duo.Models {
  public class Core2Duo_P7370 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "P7370"; }
    }

    public override int StarRating {
      get { return 0; }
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
