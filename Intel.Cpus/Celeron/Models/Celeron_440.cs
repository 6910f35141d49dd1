/*
 * Celeron model named "440", rated 1 star, not mobile, displayed as "Intel® Celeron™ 440" by the
 * base.
 */
namespace Intel.Cpus.Celeron.Models {
  public class Celeron_440 : CeleronCpuModelBase {

    public override string Name {
      get { return "440"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return false; }
    }

  }

}
