/*
 * Gives each Atom subclass the Atom brand and a display name built from Name, e.g. "230" becomes
 * "Intel® Atom™ 230".
 */
namespace Intel.Cpus.Atom {
  
  public abstract class AtomCpuModelBase : CpuModelBase, IAtomCpuModel{
    public override Brand Brand {
      get {
        return Brand.Atom;
      }
    }

    public override string DisplayName {
      get {
        return string.Format("Intel® Atom™ {0}", Name);
      }
    }
  }

}
