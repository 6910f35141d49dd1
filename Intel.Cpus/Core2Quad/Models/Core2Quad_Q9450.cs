/*
 * Describes the Q9450 as a desktop Core 2 Quad with StarRating 0. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9450".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9450

	public class Core2Quad_Q9450 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9450"; }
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
