/*
 * Atom model named "Z540", rated 0 stars, mobile, displayed as "Intel® Atom™ Z540", with no
 * branded platforms.
 */
namespace Intel.Cpus.Atom.Models {
  
  public class Atom_Z540 : AtomCpuModelBase {

    public override string Name {
      get { return "Z540"; }
    }

    public override int StarRating {
      get { return 0; }
    }

    public override bool IsMobile {
      get { return true; }
    }

  }

}
