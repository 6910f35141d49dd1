/*
 * Describes the SU3300 as a mobile Core 2 Solo with StarRating 3. SupportedPlatforms builds a new
 * one-element Centrino array on every read, so callers never share one array.
 */
namespace Intel.Cpus.Core2Solo.Models {
	#region Core 2 Solo SU3300

	public class Core2Solo_SU3300 : Core2SoloCpuModelBase {

		#region ICpuModel Members

		public override string Name {
			get { return "SU3300"; }
		}

		public override int StarRating {
			get { return 3; }
		}

		public override bool IsMobile {
			get { return true; }
		}

		public override PlatformBrand[] SupportedPlatforms {
			get {
				return new[] {
					PlatformBrand.Centrino
				};
			}
		}

		#endregion
	}

	#endregion
}
