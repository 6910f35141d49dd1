/*
 * Celeron model named "T3000", rated 1 star, mobile, displayed as "Intel® Celeron™ T3000" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_T3000 : CeleronCpuModelBase {

    public override string Name {
      get { return "T3000"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
