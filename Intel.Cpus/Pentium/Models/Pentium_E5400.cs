/*
 * Describes the E5400 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E5400".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E5400

	public class Pentium_E5400 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E5400"; }
		}

		public override int StarRating {
			get { return 2; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
