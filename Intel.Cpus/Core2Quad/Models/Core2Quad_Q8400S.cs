/*
 * Describes the Q8400S as a desktop Core 2 Quad with StarRating 3. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q8400S".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q8400S

	public class Core2Quad_Q8400S : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q8400S"; }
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
