/*
 * Platform labels a model can list. No member is 0, so default(PlatformBrand) matches none.
 */
namespace Intel.Cpus {
	public enum PlatformBrand {
		Centrino = 0x2,
		Centrino2 = 0x4
	}
}
