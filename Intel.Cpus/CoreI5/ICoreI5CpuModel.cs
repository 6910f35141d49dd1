/*
 * Core i5 models share the CPU model contract, adding no members.
 */
namespace Intel.Cpus.CoreI5 {
	#region Core i5 CPU Model Declaration

	public interface ICoreI5CpuModel : ICpuModel {
	}

	#endregion
}
