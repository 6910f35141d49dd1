/*
 * Atom model named "Z530", rated 0 stars, mobile, shown as "Intel® Atom™ Z530", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_Z530 : AtomCpuModelBase {

    public override string Name {
      get { return "Z530"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
