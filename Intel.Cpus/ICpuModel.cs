/*
 * Contract every CPU model exposes: names, rating, mobile flag, brand and platforms, plus a
 * model-name test and per-platform display names.
 */
namespace Intel.Cpus {
	#region CPU Model Declarations

	public interface ICpuModel {
		string DisplayName { get; }
		string Name { get; }
		int StarRating { get; }
		bool IsMobile { get; }
		Brand Brand { get; }
		PlatformBrand[] SupportedPlatforms { get; }

		bool IsModel(string modelName);
		string GetPlatformDisplayName(PlatformBrand platform);
	}

	#endregion
}
