/*
 * Base for CPU models: subclasses supply name, display name, rating, mobility and brand, and may
 * list branded platforms; GetPlatformDisplayName checks that list before rewriting DisplayName,
 * and Equals and GetHashCode depend on Name alone.
 */
using System;

namespace Intel.Cpus {
  public abstract class CpuModelBase : ICpuModel {
    /// <summary>
    /// Examples: "330", "E1200", etc.
    /// </summary>
    public abstract string Name { get; }
    /// <summary>
    /// Examples: "Intel® Atom™ 330, Intel® Celeron™ E1200, etc.
    /// </summary>
    public abstract string DisplayName { get; }
    public abstract int StarRating { get; }
    public abstract bool IsMobile { get; }
    public abstract Brand Brand { get; }
    /// <summary>
    /// The default empty array makes GetPlatformDisplayName throw for every platform unless a
    /// subclass overrides it.
    /// </summary>
    public virtual PlatformBrand[] SupportedPlatforms {
      get {
        return new PlatformBrand[0];
      }
    }

    public virtual bool IsModel(String modelName) {
      return Name.Equals(modelName);
    }

    public virtual string GetPlatformDisplayName(PlatformBrand platform) {
      // Any platform absent from SupportedPlatforms throws here, before the switch, even if the
      // switch has a case for it.
      if(!Array.Exists<PlatformBrand>(SupportedPlatforms, delegate(PlatformBrand p) { return p.Equals(platform); })) {
        throw new NotSupportedException(String.Format("CPU Model {0} does not support the brand platform {1}", DisplayName, Enum.GetName(typeof(PlatformBrand), platform)));
      }
      // Replace rewrites each "Intel®" in DisplayName, e.g. for Centrino "Intel® Celeron™ 900"
      // becomes "Intel® Centrino®, Celeron™ 900".
      switch (platform) {
        case PlatformBrand.Centrino:
          return DisplayName.Replace("Intel®", "Intel® Centrino®,");
        case PlatformBrand.Centrino2:
          return DisplayName.Replace("Intel®", "Intel® Centrino® 2,");
        default:
          throw new NotSupportedException("PlatformBrand not recognised: "+Enum.GetName(typeof(PlatformBrand), platform));
      }
    }

    /// <summary>
    /// Any ICpuModel with the same Name counts as equal, whatever its brand or concrete class; two
    /// null Names are equal.
    /// </summary>
    public override bool Equals(object obj) {
      if(obj == null) {
        return false;
      }
      if(obj is ICpuModel) {
        ICpuModel m = (ICpuModel)obj;
        if(Name == null) {
          return m.Name == null;
        }
        return Name.Equals(m.Name);
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// Hashes Name to stay consistent with Equals; a null Name hashes like the empty string.
    /// </summary>
    public override int GetHashCode() {
      if(Name != null) {
        return Name.GetHashCode();
      }
      return "".GetHashCode();
    }
  }

}
