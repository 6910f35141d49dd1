/*
 * Describes the 965 as a desktop Core i7 Extreme with StarRating 5. Its DisplayName reads "Intel®
 * Core™ i7 Extreme 965".
 */
namespace Intel.Cpus.CoreI7Extreme.Models {
	#region Core i7 Extreme 965

	public class CoreI7Extreme_965 : CoreI7ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "965"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
