/*
 * Core 2 Duo model named "E8300", rated 4 stars, not mobile, shown as "Intel® Core™ 2 Duo E8300".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_E8300 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "E8300"; }
    }

    public override int StarRating {
      get { return 4; }
    }

    public override bool IsMobile {
      get { return false; }
    }
  }

}
