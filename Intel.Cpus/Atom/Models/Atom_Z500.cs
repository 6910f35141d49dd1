/*
 * Atom model named "Z500", rated 0 stars, mobile, shown as "Intel® Atom™ Z500", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_Z500 : AtomCpuModelBase {

    public override string Name {
      get { return "Z500"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
