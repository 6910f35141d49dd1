/*
 * Atom models share the CPU model contract, adding no members.
 */
namespace Intel.Cpus.Atom {

  public interface IAtomCpuModel : ICpuModel {
  }

}
