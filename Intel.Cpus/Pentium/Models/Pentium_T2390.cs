/*
 * Describes the T2390 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T2390".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2390

	public class Pentium_T2390 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2390"; }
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
