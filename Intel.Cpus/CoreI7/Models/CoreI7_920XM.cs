/*
 * Describes the Core i7 920XM as a mobile part with StarRating 5.
 */
namespace Intel.Cpus.CoreI7.Models {
	#region Core i7 920XM

	public class CoreI7_920XM : CoreI7CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "920XM"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		/// <summary>
		/// Uses an exact, case-sensitive match on "X 920". Name "920XM" and null both give false.
		/// </summary>
		public override bool IsModel(string modelName) {
			return "X 920".Equals(modelName);
		}

		#endregion
	}

	#endregion
}
