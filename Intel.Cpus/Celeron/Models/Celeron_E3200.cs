/*
 * Celeron model named "E3200", rated 1 star, not mobile, displayed as "Intel® Celeron™ E3200" by
 * the base.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_E3200 : CeleronCpuModelBase {

    public override string Name {
      get { return "E3200"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return false; }
    }

  }

}
