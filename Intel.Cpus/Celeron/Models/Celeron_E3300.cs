/*
 * Celeron model named "E3300", rated 1 star, not mobile, displayed as "Intel® Celeron™ E3300" by
 * the base.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_E3300 : CeleronCpuModelBase {

    public override string Name {
      get { return "E3300"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return false; }
    }

  }

}
