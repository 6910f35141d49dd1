using System;

namespace Intel.Cpus.Core2Solo {
	#region Core 2 Solo CPU Model Base

	public abstract class Core2SoloCpuModelBase : CpuModelBase, ICore2SoloCpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.Core2Solo; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "SU3300" displays as "Intel® Core™ 2 Solo SU3300".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ 2 Solo {0}", Name); }
		}

		#endregion
	}

	#endregion
}
