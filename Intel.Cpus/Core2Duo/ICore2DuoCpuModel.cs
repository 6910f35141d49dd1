/*
 * Core 2 Duo models share the CPU model contract, adding nothing.
 */
namespace Intel.Cpus.Core2Duo {

  public interface ICore2DuoCpuModel : ICpuModel {
  }

}
