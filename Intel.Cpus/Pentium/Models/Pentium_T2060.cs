/*
 * Describes the T2060 as a mobile Pentium with StarRating 0. Its DisplayName reads "Intel®
 * Pentium™ T2060".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium T2060

	public class Pentium_T2060 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "T2060"; }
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
