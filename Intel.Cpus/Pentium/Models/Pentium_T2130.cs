/*
 * Describes the T2130 as a mobile Pentium with StarRating 0. Its DisplayName reads "Intel®
 * Pentium™ T2130".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2130

	public class Pentium_T2130 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2130"; }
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
