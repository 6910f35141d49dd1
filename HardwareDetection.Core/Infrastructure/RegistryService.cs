/*
 * Reads and writes registry values under one of three root hives chosen by RootRegistryKey. Value
 * reads and writes join GetRootKeyName's prefix with the caller's key into a full path for the
 * static Registry.GetValue and SetValue. GetSubKeyNames instead opens key objects from GetRootKey.
 * Operations log their path and value at debug level, and an unrecognised root throws
 * ArgumentOutOfRangeException.
 */
using System;
using Microsoft.Win32;
using log4net;

namespace HardwareDetection.Core.Infrastructure
{
	internal class RegistryService: IRegistryService
	{
		private readonly ILog _log = LogManager.GetLogger(typeof(RegistryService));

		#region Implementation of IRegistryService

		/// <summary>
		/// The key is appended directly to the hive prefix, so CurrentUser with "Software\\Vendor"
		/// becomes "HKEY_CURRENT_USER\\Software\\Vendor". Registry.SetValue creates the key if it
		/// does not exist.
		/// </summary>
		public void Write(RootRegistryKey root, string key, string fieldName, string fieldValue)
		{
			var path = GetRootKeyName(root) + key;
			Log.Debug(_log, "Writing STRING to registry, KeyPath: {0}, FieldName: {1}, FieldValue: {2}", path, fieldName, fieldValue);

			Registry.SetValue(path, fieldName, fieldValue, RegistryValueKind.String);
		}

		public void Write(RootRegistryKey root, string key, string fieldName, int fieldValue)
		{
			var path = GetRootKeyName(root) + key;
			Log.Debug(_log, "Writing DWORD to registry, KeyPath: {0}, FieldName: {1}, FieldValue: {2}", path, fieldName, fieldValue.ToString());

			Registry.SetValue(path, fieldName, fieldValue, RegistryValueKind.DWord);
		}

		public string[] GetSubKeyNames(RootRegistryKey root, string key)
		{
			var rootKey = GetRootKey(root);
			// Opened read-only; a missing key returns an empty array without logging.
			var localKey = rootKey.OpenSubKey(key, false);

			if(localKey == null)
				return new string[] { };

			Log.Debug(_log, "Retrieving sub-key names for, Root: {0}, Key: {1}", Enum.GetName(typeof(RootRegistryKey), root), key);
			var returnValue = localKey.GetSubKeyNames();

			localKey.Close();
			rootKey.Close();
			return returnValue;
		}

		public string ReadString(RootRegistryKey root, string key, string fieldName)
		{
			var path = GetRootKeyName(root) + key;
			// The as cast turns a non-string value, such as a DWORD, into null, just as a missing
			// key or name gives null.
			string fieldValue = Registry.GetValue(path, fieldName, null) as string;
			Log.Debug(_log, "Reading STRING from registry, KeyPath: {0}, FieldName: {1}, FieldValue: {2}", path, fieldName, fieldValue);

			return fieldValue;
		}

		public string ReadString(RootRegistryKey root, string key, string fieldName, string defaultValue)
		{
			var path = GetRootKeyName(root) + key;
			// Registry.GetValue returns null rather than the default when the key itself is
			// missing, so ?? supplies the default. A non-string value still ends up null, because
			// the cast runs afterwards.
			string fieldValue = (Registry.GetValue(path, fieldName, defaultValue) ?? defaultValue) as string;
			Log.Debug(_log, "Reading STRING from registry, KeyPath: {0}, FieldName: {1}, FieldValue: {2}", path, fieldName, fieldValue);

			return fieldValue;
		}

		public int ReadInt(RootRegistryKey root, string key, string fieldName)
		{
			// A missing value and a stored 0 both return 0.
			return this.ReadInt(root, key, fieldName, 0);
		}

		public int ReadInt(RootRegistryKey root, string key, string fieldName, int defaultValue)
		{
			var path = GetRootKeyName(root) + key;
			// Convert.ToInt32 accepts a DWORD directly and parses a numeric string, so "12" gives
			// 12. A non-numeric string throws FormatException.
			int fieldValue = Convert.ToInt32(Registry.GetValue(path, fieldName, defaultValue) ?? defaultValue);
			Log.Debug(_log, "Reading DWORD from registry, KeyPath: {0}, FieldName: {1}, FieldValue: {2}", path, fieldName, fieldValue.ToString());

			return fieldValue;
		}

		#endregion

		private static RegistryKey GetRootKey(RootRegistryKey key)
		{
			switch(key)
			{
				case RootRegistryKey.CurrentUser:
					return Registry.CurrentUser;

				case RootRegistryKey.LocalMachine:
					return Registry.LocalMachine;

				case RootRegistryKey.Users:
					return Registry.Users;

				default:
					throw new ArgumentOutOfRangeException("RootRegistryKey was unrecognised: " + Enum.GetName(typeof(RootRegistryKey), key));
			}
		}

		private string GetRootKeyName(RootRegistryKey key)
		{
			switch(key)
			{
				case RootRegistryKey.CurrentUser:
					return "HKEY_CURRENT_USER\\";

				case RootRegistryKey.LocalMachine:
					return "HKEY_LOCAL_MACHINE\\";

				case RootRegistryKey.Users:
					return "HKEY_USERS\\";

				default:
					throw new ArgumentOutOfRangeException("RootRegistryKey was unrecognised: " + Enum.GetName(typeof(RootRegistryKey), key));
			}
		}
	}
}
