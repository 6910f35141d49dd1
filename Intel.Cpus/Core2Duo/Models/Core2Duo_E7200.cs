/*
 * Core 2 Duo model named "E7200", rated 3 stars, not mobile, shown as "Intel® Core™ 2 Duo E7200".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_E7200 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "E7200"; }
    }

    public override int StarRating {
      get { return 3; }
    }

    public override bool IsMobile {
      get { return false; }
    }
  }

}
