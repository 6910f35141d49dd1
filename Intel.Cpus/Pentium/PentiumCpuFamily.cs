/*
 * Groups Pentium model objects under the fixed family name "Pentium". The constructor only assigns
 * the caller's array to the inherited Models.
 */
namespace Intel.Cpus.Pentium {
	#region Pentium CPU Family

	public class PentiumCpuFamily : CpuFamilyBase {
		
		public PentiumCpuFamily(IPentiumCpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Pentium"; }
		}

		#endregion
	}

	#endregion
}
