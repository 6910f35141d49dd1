/*
 * Wraps log4net calls so the message is only built with string.Format when the logger's level is
 * enabled, which saves the formatting work otherwise.
 */
using System;
using log4net;

namespace HardwareDetection.Core.Infrastructure
{
	internal static class Log
	{
		/// <summary>
		/// The message always goes through string.Format, so literal braces must be doubled even
		/// with no substitutions; "{x}" throws FormatException.
		/// </summary>
		public static void Debug(ILog log, string message, params object[] substitutions)
		{
			if(log.IsDebugEnabled)
				log.Debug(string.Format(message, substitutions));
		}

		public static void Info(ILog log, string message, params object[] substitutions)
		{
			if(log.IsInfoEnabled)
				log.Info(string.Format(message, substitutions));
		}

		public static void Warn(ILog log, string message, params object[] substitutions)
		{
			if(log.IsWarnEnabled)
				log.Warn(string.Format(message, substitutions));
		}

		public static void Warn(ILog log, Exception ex, string message, params object[] substitutions)
		{
			if(log.IsWarnEnabled)
				log.Warn(string.Format(message, substitutions), ex);
		}

		public static void Error(ILog log, string message, params object[] substitutions)
		{
			if(log.IsErrorEnabled)
				log.Error(string.Format(message, substitutions));
		}

		/// <summary>
		/// The exception is handed to log4net separately rather than formatted into the message.
		/// </summary>
		public static void Error(ILog log, Exception ex, string message, params object[] substitutions)
		{
			if(log.IsErrorEnabled)
				log.Error(string.Format(message, substitutions), ex);
		}
	}
}
