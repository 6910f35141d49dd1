/*
 * Groups the Atom model objects passed to the constructor and reports the family name "Atom".
 */
namespace Intel.Cpus.Atom {

  public class AtomCpuFamily : CpuFamilyBase {

    public AtomCpuFamily(IAtomCpuModel[] models) {
      this.Models = models;
    }

    public override string Name {
      get { return "Atom"; }
    }

  }

}
