/*
 * Describes the SU4100 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ SU4100".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium SU4100

	public class Pentium_SU4100 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "SU4100"; }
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
