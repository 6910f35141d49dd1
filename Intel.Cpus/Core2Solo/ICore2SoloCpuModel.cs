/*
 * Core 2 Solo models share the CPU model contract, adding nothing.
 */
namespace Intel.Cpus.Core2Solo {
	#region Core 2 Solo CPU Model Declaration

	public interface ICore2SoloCpuModel : ICpuModel {
	}

	#endregion
}
