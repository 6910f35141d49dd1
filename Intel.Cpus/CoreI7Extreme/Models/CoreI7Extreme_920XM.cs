/*
 * Describes the 920XM as a mobile Core i7 Extreme with StarRating 5. Unlike CoreI7_920XM, it keeps
 * the inherited IsModel.
 */
namespace Intel.Cpus.CoreI7Extreme.Models {
	#region Core i7 Extreme 920XM

	public class CoreI7Extreme_920XM : CoreI7ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "920XM"; }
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
