/*
 * Atom model named "Z520", rated 0 stars, mobile, shown as "Intel® Atom™ Z520", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_Z520 : AtomCpuModelBase {

    public override string Name {
      get { return "Z520"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }
  }

}
