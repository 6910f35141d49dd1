using System;

namespace Intel.Cpus.Core2Extreme {
	#region Core 2 Extreme CPU Model Base

	public abstract class Core2ExtremeCpuModelBase : CpuModelBase, ICore2ExtremeCpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.Core2Extreme; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "QX9650" displays as "Intel® Core™ 2 Extreme
		/// QX9650".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ 2 Extreme {0}", Name); }
		}

		#endregion
	}

	#endregion
}
