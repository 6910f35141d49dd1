/*
 * Core 2 Duo model named "E6750", rated 0 stars, not mobile, shown as "Intel® Core™ 2 Duo E6750".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_E6750 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "E6750"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return false; }
    }
  }

}
