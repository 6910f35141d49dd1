/*
 * Describes the Core i7 860 as a desktop part with StarRating 5. Its DisplayName reads "Intel®
 * Core™ i7 860".
 */
namespace Intel.Cpus.CoreI7.Models {
	#region Core i7 860

	public class CoreI7_860 : CoreI7CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "860"; }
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
