/*
 * Base for CPU families: subclasses supply Name and set Models in their constructors through the
 * protected setter, and equality and hashing depend on Name alone.
 */
using System.Collections.Generic;

namespace Intel.Cpus {
  
  public abstract class CpuFamilyBase : ICpuFamily {
    public abstract string Name { get; }
    
    public IList<ICpuModel> Models {
      get;
      protected set;
    }

    /// <summary>
    /// Exact, case-sensitive match against Name; subclasses may accept extra names, as the Celeron
    /// family accepts "Celeron M".
    /// </summary>
    public virtual bool IsFamily(string familyName) {
      return Name.Equals(familyName);
    }

    public override bool Equals(object obj) {
      if(obj == null) {
        return false;
      }
      if(obj is ICpuFamily) {
        ICpuFamily f = (ICpuFamily)obj;
        if(Name == null) {
          return f.Name == null;
        }
        return Name.Equals(f.Name);
      }
      return base.Equals(obj);
    }

    public override int GetHashCode() {
      if(Name != null) {
        return Name.GetHashCode();
      }
      return "".GetHashCode();
    }
  }

}
