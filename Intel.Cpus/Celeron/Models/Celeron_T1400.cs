/*
 * Celeron model named "T1400", rated 1 star, mobile, displayed as "Intel® Celeron™ T1400" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_T1400 : CeleronCpuModelBase {

    public override string Name {
      get { return "T1400"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
