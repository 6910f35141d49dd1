/*
 * Contract for a named CPU family: its name, its model list and a family-name test.
 */
namespace Intel.Cpus {
	#region CPU Family Declarations

	public interface ICpuFamily {

		string Name { get; }
		
		bool IsFamily(string familyName);
		System.Collections.Generic.IList<ICpuModel> Models { get; }
	}

	#endregion
}
