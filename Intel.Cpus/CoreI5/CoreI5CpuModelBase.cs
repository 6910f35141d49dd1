using System;

namespace Intel.Cpus.CoreI5 {
	#region Core i5 CPU Model Base

	public abstract class CoreI5CpuModelBase : CpuModelBase, ICoreI5CpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.CoreI5; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "750" displays as "Intel® Core™ i5 750".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ i5 {0}", Name); }
		}

		#endregion
	}

	#endregion
}
