/*
 * Groups Core i7 model objects under the fixed family name "Core i7". The constructor only assigns
 * the caller's array to the inherited Models.
 */
namespace Intel.Cpus.CoreI7 {
	#region Core i7 CPU Family

	public class CoreI7CpuFamily : CpuFamilyBase {
		
		public CoreI7CpuFamily(ICoreI7CpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core i7"; }
		}

		#endregion
	}

	#endregion
}
