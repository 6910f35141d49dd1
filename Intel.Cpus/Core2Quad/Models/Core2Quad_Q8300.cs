/*
 * Describes the Q8300 as a desktop Core 2 Quad with StarRating 3. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q8300".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q8300

	public class Core2Quad_Q8300 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q8300"; }
		}

		public override int StarRating {
			get { return 3; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
