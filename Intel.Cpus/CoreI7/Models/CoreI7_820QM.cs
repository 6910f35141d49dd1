/*
 * Describes the Core i7 820QM as a mobile part with StarRating 5.
 */
namespace Intel.Cpus.CoreI7.Models {
	#region Core i7 820QM

	public class CoreI7_820QM : CoreI7CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "820QM"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		/// <summary>
		/// Uses an exact, case-sensitive match on "Q 820". Name "820QM" and null both give false.
		/// </summary>
		public override bool IsModel(string modelName) {
			return "Q 820".Equals(modelName);
		}

		#endregion
	}

	#endregion
}
