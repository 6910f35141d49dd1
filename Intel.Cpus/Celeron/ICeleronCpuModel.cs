/*
 * Celeron models share the CPU model contract, adding no members.
 */
namespace Intel.Cpus.Celeron {

  public interface ICeleronCpuModel : ICpuModel {
  }

}
