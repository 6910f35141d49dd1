using System;

namespace Intel.Cpus.Pentium {
	#region Pentium CPU Model Base

	public abstract class PentiumCpuModelBase : CpuModelBase, IPentiumCpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.Pentium; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "E5200" displays as "Intel® Pentium™ E5200".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Pentium™ {0}", Name); }
		}

		#endregion
	}

	#endregion
}
