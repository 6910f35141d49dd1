/*
 * Celeron model named "430", rated 1 star, not mobile, displayed as "Intel® Celeron™ 430" by the
 * base.
 */
namespace Intel.Cpus.Celeron.Models {

  public class Celeron_430 : CeleronCpuModelBase {

    public override string Name {
      get { return "430"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return false; }
    }

  }

}
