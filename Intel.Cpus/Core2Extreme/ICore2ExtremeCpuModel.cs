/*
 * Core 2 Extreme models share the CPU model contract, adding nothing.
 */
namespace Intel.Cpus.Core2Extreme {
	#region Core 2 Extreme CPU Model Declaration

	public interface ICore2ExtremeCpuModel : ICpuModel {
	}

	#endregion
}
