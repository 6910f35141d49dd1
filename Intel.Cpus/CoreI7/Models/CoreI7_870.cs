/*
 * Describes the Core i7 870 as a desktop part with StarRating 5. Its DisplayName reads "Intel®
 * Core™ i7 870".
 */
namespace Intel.Cpus.CoreI7.Models {
	#region Core i7 870

	public class CoreI7_870 : CoreI7CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "870"; }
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
