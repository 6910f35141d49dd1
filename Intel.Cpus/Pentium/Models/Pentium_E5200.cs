/*
 * Describes the E5200 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E5200".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E5200

	public class Pentium_E5200 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E5200"; }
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
