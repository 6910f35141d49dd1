/*
 * Atom model named "N280", rated 0 stars, mobile, shown as "Intel® Atom™ N280", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_N280 : AtomCpuModelBase {

    public override string Name {
      get { return "N280"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }
}
