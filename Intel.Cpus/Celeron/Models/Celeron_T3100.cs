/*
 * Celeron model named "T3100", rated 1 star, mobile, displayed as "Intel® Celeron™ T3100" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_T3100 : CeleronCpuModelBase {

    public override string Name {
      get { return "T3100"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
