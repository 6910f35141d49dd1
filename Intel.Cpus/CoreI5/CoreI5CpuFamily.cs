/*
 * Groups Core i5 model objects under the fixed family name "Core i5". The constructor only assigns
 * the caller's array to the inherited Models.
 */
namespace Intel.Cpus.CoreI5 {
	#region Core i5 CPU Family

	public class CoreI5CpuFamily : CpuFamilyBase {
		
		public CoreI5CpuFamily(ICoreI5CpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core i5"; }
		}

		#endregion
	}

	#endregion
}
