/*
 * Celeron model named "585", rated 1 star, mobile, displayed as "Intel® Celeron™ 585" by the base
 * class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_585 : CeleronCpuModelBase {

    public override string Name {
      get { return "585"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
