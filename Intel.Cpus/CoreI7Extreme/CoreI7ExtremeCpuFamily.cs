/*
 * Groups Core i7 Extreme model objects under the fixed family name "Core i7 Extreme". The
 * constructor's only step is to assign the caller's array to the inherited Models.
 */
namespace Intel.Cpus.CoreI7Extreme {
	#region Core i7 Extreme CPU Family

	public class CoreI7ExtremeCpuFamily : CpuFamilyBase {
		
		public CoreI7ExtremeCpuFamily(ICoreI7ExtremeCpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core i7 Extreme"; }
		}

		#endregion
	}

	#endregion
}
