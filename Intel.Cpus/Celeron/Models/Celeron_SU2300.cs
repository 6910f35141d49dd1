/*
 * Celeron model named "SU2300", rated 1 star, mobile, displayed as "Intel® Celeron™ SU2300" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_SU2300 : CeleronCpuModelBase {

    public override string Name {
      get { return "SU2300"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }

}
