/*
 * Atom model named "D410", rated 0 stars, mobile, shown as "Intel® Atom™ D410", without branded
 * platforms.
 */
namespace Intel.Cpus.Atom.Models {

  public class Atom_D410 : AtomCpuModelBase {

    public override string Name {
      get { return "D410"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
