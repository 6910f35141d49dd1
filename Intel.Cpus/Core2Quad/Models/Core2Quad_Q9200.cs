/*
 * Describes the Q9200 as a mobile Core 2 Quad with StarRating 0. Its DisplayName reads "Intel®
 * Core™ 2 Quad Q9200".
 */
namespace Intel.Cpus.Core2Quad.Models {
	#region Core 2 Quad Q9200

	public class Core2Quad_Q9200 : Core2QuadCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "Q9200"; }
		}

		public override int StarRating {
			get { return 0; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion
	}

	#endregion
}
