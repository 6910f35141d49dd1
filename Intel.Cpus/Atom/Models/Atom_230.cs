/*
 * Atom model named "230", rated 0 stars, mobile, shown as "Intel® Atom™ 230", with no branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_230 : AtomCpuModelBase {

    public override string Name {
      get { return "230"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }

}
