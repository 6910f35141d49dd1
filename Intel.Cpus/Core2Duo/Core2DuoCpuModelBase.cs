/*
 * Gives each Core 2 Duo subclass its brand and a display name from Name, e.g. "E8400" becomes
 * "Intel® Core™ 2 Duo E8400".
 */
namespace Intel.Cpus.Core2Duo {

  public abstract class Core2DuoCpuModelBase : CpuModelBase, ICore2DuoCpuModel {
    public override Brand Brand {
      get {
        return Brand.Core2Duo;
      }
    }

    public override string DisplayName {
      get {
        return string.Format("Intel® Core™ 2 Duo {0}", Name);
      }
    }
  }

}
