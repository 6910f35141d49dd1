/*
 * Describes the Q9400 as a desktop Core 2 Quad with StarRating 4. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9400".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9400

	public class Core2Quad_Q9400 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9400"; }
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
