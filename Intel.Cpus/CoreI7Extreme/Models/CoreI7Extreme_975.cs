/*
 * Describes the 975 as a desktop Core i7 Extreme with StarRating 5. Its DisplayName reads "Intel®
 * Core™ i7 Extreme 975".
 */
namespace Intel.Cpus.CoreI7Extreme.Models {
	#region Core i7 Extreme 975

	public class CoreI7Extreme_975 : CoreI7ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "975"; }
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
