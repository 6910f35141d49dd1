/*
 * Describes the E6300 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E6300".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E6300

	public class Pentium_E6300 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E6300"; }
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
