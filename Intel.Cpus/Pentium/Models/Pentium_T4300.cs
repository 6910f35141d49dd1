/*
 * Describes the T4300 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T4300".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T4300

	public class Pentium_T4300 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T4300"; }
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
