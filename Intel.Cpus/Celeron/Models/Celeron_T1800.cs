/*
 * Celeron model named "T1800", rated 0 stars, mobile, displayed as "Intel® Celeron™ T1800" by the
 * base class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_T1800 : CeleronCpuModelBase {

    public override string Name {
      get { return "T1800"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
