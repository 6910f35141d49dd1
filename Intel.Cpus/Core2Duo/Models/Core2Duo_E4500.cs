/*
 * Core 2 Duo model named "E4500", rated 0 stars, not mobile, shown as "Intel® Core™ 2 Duo E4500".
 */
namespace Intel.Cpus.Core2Duo.Models {

  public class Core2Duo_E4500 : Core2DuoCpuModelBase {

    public override string Name {
      get { return "E4500"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return false; }
    }
  }

}
