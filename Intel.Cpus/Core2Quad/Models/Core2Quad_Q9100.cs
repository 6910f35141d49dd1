/*
 * Describes the Q9100 as a mobile Core 2 Quad with StarRating 5. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9100".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9100

	public class Core2Quad_Q9100 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9100"; }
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
