/*
 * Holds the Celeron models passed in and accepts two family names: IsFamily first tries the
 * inherited exact match on "Celeron", and only if that fails does it also accept "Celeron M".
 */
using System;

namespace Intel.Cpus.Celeron {

  public class CeleronCpuFamily : CpuFamilyBase {

    public CeleronCpuFamily(ICeleronCpuModel[] models) {
      this.Models = models;
    }

    public override bool IsFamily(string familyName) {
      bool isFamily = base.IsFamily(familyName);
      if(!isFamily) {
        isFamily = "Celeron M".Equals(familyName);
      }
      return isFamily;
    }

    public override string Name {
      get { return "Celeron"; }
    }

  }

}
