/*
 * Describes the E5500 as a desktop Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ E5500".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium E5500

	public class Pentium_E5500 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "E5500"; }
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
