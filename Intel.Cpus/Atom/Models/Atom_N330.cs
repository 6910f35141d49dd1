/*
 * Atom model named "N330", rated 0 stars, mobile, shown as "Intel® Atom™ N330", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_N330 : AtomCpuModelBase {

    public override string Name {
      get { return "N330"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }

}
