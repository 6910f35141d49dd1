/*
 * Core i7 Extreme models share the CPU model contract, adding nothing.
 */
namespace Intel.Cpus.CoreI7Extreme {
	#region Core i7 Extreme CPU Model Declaration

	public interface ICoreI7ExtremeCpuModel : ICpuModel {
	}

	#endregion
}
