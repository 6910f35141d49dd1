/*
 * Describes the Q9000 as a mobile Core 2 Quad with StarRating 5. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9000".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9000

	public class Core2Quad_Q9000 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9000"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion
	}

	#endregion
}
