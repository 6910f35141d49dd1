/*
 * Core 2 Duo model named "E7600", rated 3 stars, not mobile, shown as "Intel® Core™ 2 Duo E7600".
 */
namespace Intel.Cpus.Core2Duo.Models {
  
  public class Core2Duo_E7600 : Core2DuoCpuModelBase {
    
    public override string Name {
      get { return "E7600"; }
    }

    public override int StarRating {
      get { return 3; }
    }

    public override bool IsMobile {
      get { return false; }
    }
  }

}
