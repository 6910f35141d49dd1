/*
 * Describes the T2410 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ T2410".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2410

	public class Pentium_T2410 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2410"; }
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
