/*
 * Core i7 models share the CPU model contract, adding no members.
 */
namespace Intel.Cpus.CoreI7 {
	#region Core i7 CPU Model Declaration

	public interface ICoreI7CpuModel : ICpuModel {
	}

	#endregion
}
