/*
 * Celeron model named "550", rated 1 star, mobile, displayed as "Intel® Celeron™ 550" by the base
 * class.
 */
namespace Intel.Cpus.Celeron.Models {
  
  public class Celeron_550 : CeleronCpuModelBase {

    public override string Name {
      get { return "550"; }
    }

    public override int StarRating {
      get { return 1; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
