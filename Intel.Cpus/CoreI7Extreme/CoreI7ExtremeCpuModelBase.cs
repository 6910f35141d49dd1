using System;

namespace Intel.Cpus.CoreI7Extreme {
	#region Core i7 Extreme CPU Model Base

	public abstract class CoreI7ExtremeCpuModelBase : CpuModelBase, ICoreI7ExtremeCpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.CoreI7Extreme; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "965" displays as "Intel® Core™ i7 Extreme 965".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ i7 Extreme {0}", Name); }
		}

		#endregion
	}

	#endregion
}
