/*
 * Describes the Core i7 720QM as a mobile part with StarRating 5.
 */
namespace Intel.Cpus.CoreI7.Models {
	#region Core i7 720QM

	public class CoreI7_720QM : CoreI7CpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "720QM"; }
		}

		public override int StarRating {
			get { return 5; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		#endregion

		/// <summary>
		/// Uses an exact, case-sensitive match on "Q 720". Name "720QM" and null both give false.
		/// </summary>
		public override bool IsModel(string modelName) {
			return "Q 720".Equals(modelName);
		}
	}

	#endregion
}
