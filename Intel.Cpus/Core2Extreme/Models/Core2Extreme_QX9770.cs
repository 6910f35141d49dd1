/*
 * Describes the QX9770 as a desktop Core 2 Extreme with StarRating 5. Its DisplayName reads
 * "Intel® Core™ 2 Extreme QX9770".
 */
namespace Intel.Cpus.Core2Extreme.Models {
	#region Core 2 Extreme QX9770

	public class Core2Extreme_QX9770 : Core2ExtremeCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "QX9770"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return false; }
		}

		#endregion
	}

	#endregion
}
