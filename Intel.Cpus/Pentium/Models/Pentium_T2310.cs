/*
 * Describes the T2310 as a mobile Pentium with StarRating 0. Its DisplayName reads "Intel®
 * Pentium™ T2310".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2310

	public class Pentium_T2310 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2310"; }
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
