/*
 * Describes the QX6800 as a desktop Core 2 Extreme with StarRating 0. Its DisplayName reads
 * "Intel® Core™ 2 Extreme QX6800".
 */
namespace Intel.Cpus.Core2Extreme.Models {
	#region Core 2 Extreme QX6800

	public class Core2Extreme_QX6800 : Core2ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "QX6800"; }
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
