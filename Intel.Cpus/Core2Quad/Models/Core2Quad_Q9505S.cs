/*
 * Describes the Q9505S as a desktop Core 2 Quad with StarRating 4. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9505S".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9505S

	public class Core2Quad_Q9505S : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9505S"; }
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
