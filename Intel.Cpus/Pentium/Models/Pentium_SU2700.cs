/*
 * Describes the SU2700 as a mobile Pentium with StarRating 2. Its DisplayName reads "Intel®
 * Pentium™ SU2700".
 */
namespace Intel.Cpus.Pentium.Models {
	#region Pentium SU2700

	public class Pentium_SU2700 : PentiumCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "SU2700"; }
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
