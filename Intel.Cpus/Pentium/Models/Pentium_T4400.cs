/*
 * Describes the T4400 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T4400".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T4400

	public class Pentium_T4400 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T4400"; }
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
