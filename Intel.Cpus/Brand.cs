/*
 * Fixed CPU brand values with explicit numbers. No member is 0, so default(Brand) matches no named
 * brand.
 */
namespace Intel.Cpus {
	public enum Brand {
		None = 0x2,
		
		Atom = 0x4,
		Celeron = 0x6,
		Core2Duo = 0x8,
		Core2Extreme = 0x10,
		Core2Quad = 0x12,
		Core2Solo = 0x14,
		CoreI5 = 0x16,
		CoreI7 = 0x18,
		CoreI7Extreme = 0x20,
		Pentium = 0x22
	}
}
