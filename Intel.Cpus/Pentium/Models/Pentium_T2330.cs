/*
 * Describes the T2330 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T2330".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2330

	public class Pentium_T2330 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2330"; }
		}

		public override int StarRating {
			get { return 2; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion
	}

	#endregion
}
