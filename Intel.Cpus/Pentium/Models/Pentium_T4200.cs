/*
 * Describes the T4200 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T4200".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T4200

	public class Pentium_T4200 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T4200"; }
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
