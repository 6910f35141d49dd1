/*
 * Celeron model named "E3100", rated 0 stars, not mobile, displayed as "Intel® Celeron™ E3100" by
 * the base.
 */
namespace Intel.Cpus.Celeron.Models {

  public class Celeron_E3100 : CeleronCpuModelBase {

    public override string Name {
      get { return "E3100"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return false; }
    }

  }

}
