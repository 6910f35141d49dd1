/*
 * Guards engine calls with serial strings: run checks accept either the run or the admin serial,
 * while export checks accept only the admin serial. Comparison is exact and case-sensitive, and a
 * mismatch or null throws SecurityException.
 */
using System;
using System.Security;

namespace HardwareDetection.Core.Infrastructure
{
	internal class SecurityService : ISecurityService
	{
		const string RUN_SERIAL = "RUN-SERIAL-PLACEHOLDER";
		const string ADMIN_SERIAL = "ADMIN-SERIAL-PLACEHOLDER";

		public void ValidateRunSerial(string serial)
		{
			if(!RUN_SERIAL.Equals(serial) && !ADMIN_SERIAL.Equals(serial))
				throw new SecurityException("Detection Engine not initialised. Please ensure Init() is called before any other calls are made.");
		}

		public void ValidateExportSerial(string serial)
		{
			if(!ADMIN_SERIAL.Equals(serial))
				throw new SecurityException("Detection Engine not initialised. Please ensure Init() is called before any other calls are made.");
		}
	}
}
