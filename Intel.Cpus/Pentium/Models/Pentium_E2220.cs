/*
 * Describes the E2220 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E2220".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E2220

	public class Pentium_E2220 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E2220"; }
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
