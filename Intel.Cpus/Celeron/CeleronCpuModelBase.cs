/*
 * Gives each Celeron subclass the Celeron brand and a display name from Name, e.g. "E1200" becomes
 * "Intel® Celeron™ E1200".
 */
namespace Intel.Cpus.Celeron {
  
  public abstract class CeleronCpuModelBase : CpuModelBase, ICeleronCpuModel {
    public override Brand Brand {
      get {
        return Brand.Celeron;
      }
    }

    public override string DisplayName {
      get {
        return string.Format("Intel® Celeron™ {0}", Name);
      }
    }
  }

}
