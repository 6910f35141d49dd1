/*
 * Describes the Q6400 as a desktop Core 2 Quad with StarRating 0. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q6400".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q6400

	public class Core2Quad_Q6400 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q6400"; }
		}

		public override int StarRating {
			get { return 0; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
