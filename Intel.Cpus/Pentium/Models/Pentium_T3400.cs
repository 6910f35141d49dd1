/*
 * Describes the T3400 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T3400".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T3400

	public class Pentium_T3400 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T3400"; }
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
