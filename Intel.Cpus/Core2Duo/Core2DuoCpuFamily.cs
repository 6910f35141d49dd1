/*
 * Groups the Core 2 Duo model objects passed to the constructor under the family name "Core 2
 * Duo".
 */
namespace Intel.Cpus.Core2Duo {

  public class Core2DuoCpuFamily : CpuFamilyBase {

    public Core2DuoCpuFamily(ICore2DuoCpuModel[] models) {
      this.Models = models;
    }

    public override string Name {
      get { return "Core 2 Duo"; }
    }

  }

}
