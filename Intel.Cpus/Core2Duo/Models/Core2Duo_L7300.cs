/*
 * Core 2 Duo model named "L7300", rated 0 stars, mobile, shown as "Intel® Core™ 2 Duo L7300".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_L7300 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "L7300"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }

}
