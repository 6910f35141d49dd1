/*
 * Describes the X9000 as a mobile Core 2 Extreme with StarRating 5. Its DisplayName reads "Intel®
 * Core™ 2 Extreme X9000".
 */
namespace Intel.Cpus.Core2Extreme.Models {
	#region Core 2 Extreme X9000

	public class Core2Extreme_X9000 : Core2ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "X9000"; }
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
