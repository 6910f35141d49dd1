/*
 * Describes the X9100 as a mobile Core 2 Extreme with StarRating 5. Its DisplayName reads "Intel®
 * Core™ 2 Extreme X9100".
 */
namespace Intel.Cpus.Core2Extreme.Models {
	#region Core 2 Extreme X9100

	public class Core2Extreme_X9100 : Core2ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "X9100"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion
	}

	#endregion
}
