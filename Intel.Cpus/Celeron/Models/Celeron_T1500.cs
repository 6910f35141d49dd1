/*
 * Celeron model named "T1500", rated 1 star, mobile, displayed as "Intel® Celeron™ T1500" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_T1500 : CeleronCpuModelBase {

    public override string Name {
      get { return "T1500"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
