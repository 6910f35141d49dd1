/*
 * Describes the T2080 as a mobile Pentium with StarRating 0. Its DisplayName reads "Intel®
 * Pentium™ T2080".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2080

	public class Pentium_T2080 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2080"; }
		}

		public override int StarRating {
			get { return 0; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion
	}

	#endregion
}
