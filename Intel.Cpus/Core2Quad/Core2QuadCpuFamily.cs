/*
 * Groups Core 2 Quad model objects under the fixed family name "Core 2 Quad". The constructor only
 * assigns the caller's array to the inherited Models.
 */
namespace Intel.Cpus.Core2Quad {
	#region Core 2 Quad CPU Family

	public class Core2QuadCpuFamily : CpuFamilyBase {
		
		public Core2QuadCpuFamily(ICore2QuadCpuModel[] models) {
			Models = models;
		}

		#region ICpuFamily Members

		public override string Name {
			get { return "Core 2 Quad"; }
		}

		#endregion
	}

	#endregion
}
