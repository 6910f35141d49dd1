/*
 * Groups Core 2 Extreme model objects under the fixed family name "Core 2 Extreme". The
 * constructor's only step is to assign the caller's array to the inherited Models property.
 */
namespace Intel.Cpus.Core2Extreme {
	#region Core 2 Extreme CPU Family

	public class Core2ExtremeCpuFamily : CpuFamilyBase {
		
		public Core2ExtremeCpuFamily(ICore2ExtremeCpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core 2 Extreme"; }
		}

		#endregion
	}

	#endregion
}
