using System;

namespace Intel.Cpus.CoreI7 {
	#region Core i7 CPU Model Base

	public abstract class CoreI7CpuModelBase : CpuModelBase, ICoreI7CpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.CoreI7; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "920" displays as "Intel® Core™ i7 920".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ i7 {0}", Name); }
		}

		#endregion
	}

	#endregion
}
