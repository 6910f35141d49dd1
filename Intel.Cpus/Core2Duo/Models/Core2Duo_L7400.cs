/*
 * Core 2 Duo model named "L7400", rated 0 stars, mobile, shown as "Intel® Core™ 2 Duo L7400".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_L7400 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "L7400"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
