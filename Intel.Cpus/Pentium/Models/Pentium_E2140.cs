/*
 * Describes the E2140 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E2140".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E2140

	public class Pentium_E2140 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E2140"; }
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
