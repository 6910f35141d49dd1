/*
 * Atom model named "N270", rated 0 stars, mobile, shown as "Intel® Atom™ N270", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_N270 : AtomCpuModelBase {

    public override string Name {
      get { return "N270"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
