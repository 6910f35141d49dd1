/*
 * Groups Core 2 Solo model objects under the fixed family name "Core 2 Solo". The constructor only
 * assigns the caller's array to the inherited Models.
 */
namespace Intel.Cpus.Core2Solo {
	#region Core 2 Solo CPU Family

	public class Core2SoloCpuFamily : CpuFamilyBase {
		
		public Core2SoloCpuFamily(ICore2SoloCpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core 2 Solo"; }
		}

		#endregion
	}

	#endregion
}
