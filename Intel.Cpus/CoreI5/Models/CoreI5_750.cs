/*
 * Describes the Core i5 750 as a desktop part with StarRating 4. Its DisplayName reads "Intel®
 * Core™ i5 750".
 */
namespace Intel.Cpus.CoreI5.Models {
	#region Core i5 750

	public class CoreI5_750 : CoreI5CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "750"; }
		}

		public override int StarRating {
			get { return 4; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
