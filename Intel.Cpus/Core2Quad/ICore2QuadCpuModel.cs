/*
 * Core 2 Quad models share the CPU model contract, adding nothing.
 */
namespace Intel.Cpus.Core2Quad {
	#region Core 2 Quad CPU Model Declaration

	public interface ICore2QuadCpuModel : ICpuModel {
	}

	#endregion
}
