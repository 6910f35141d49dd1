/*
 * Describes the Q6700 as a desktop Core 2 Quad with StarRating 3. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q6700".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q6700

	public class Core2Quad_Q6700 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q6700"; }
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
