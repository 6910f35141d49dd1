/*
 * Pentium models share the CPU model contract, adding no members.
 */
namespace Intel.Cpus.Pentium {
	#region Pentium CPU Model Declaration

	public interface IPentiumCpuModel : ICpuModel {
	}

	#endregion
}
