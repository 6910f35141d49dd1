/*
 * Atom model named "Z510", rated 0 stars, mobile, shown as "Intel® Atom™ Z510", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_Z510 : AtomCpuModelBase {

    public override string Name {
      get { return "Z510"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
