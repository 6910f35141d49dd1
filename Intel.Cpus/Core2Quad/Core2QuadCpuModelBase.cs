using System;

namespace Intel.Cpus.Core2Quad {
	#region Core 2 Quad CPU Model Base

	public abstract class Core2QuadCpuModelBase : CpuModelBase, ICore2QuadCpuModel {

		#region ICpuModel Members

		public override Brand Brand {
			get { return Brand.Core2Quad; }
		}

		/// <summary>
		/// Prefixes the brand text to Name, so "Q9650" displays as "Intel® Core™ 2 Quad Q9650".
		/// </summary>
		public override string DisplayName {
			get { return String.Format("Intel® Core™ 2 Quad {0}", Name); }
		}

		#endregion
	}

	#endregion
}
