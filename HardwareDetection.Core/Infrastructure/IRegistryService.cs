namespace HardwareDetection.Core.Infrastructure
{
    /// <summary>
    /// Registry hive that every IRegistryService call resolves its key path against.
    /// </summary>
    public enum RootRegistryKey
    {
        CurrentUser,
        LocalMachine,
        Users
    }

    /// <summary>
    /// Wraps up registry handling services into an easy-to-mock interface
    /// </summary>
    internal interface IRegistryService
    {
        /// <summary>
        /// Writes a string value into a registry key
        /// </summary>
        void Write(RootRegistryKey root, string key, string fieldName, string fieldValue);

        /// <summary>
        /// Writes an int value into a registry key
        /// </summary>
        void Write(RootRegistryKey root, string key, string fieldName, int fieldValue);

        /// <summary>
        /// Reads a string value from a registry key
        /// </summary>
        string ReadString(RootRegistryKey root, string key, string fieldName);

        /// <summary>
        /// Reads an int value from a registry key
        /// </summary>
        int ReadInt(RootRegistryKey root, string key, string fieldName);
        /// <summary>
        /// Names of the subkeys directly under the given key.
        /// </summary>
        string[] GetSubKeyNames(RootRegistryKey root, string key);

        /// <summary>
        /// Reads an int value from a registry key or gives back a default value if nothing could be read.
        /// </summary>
        int ReadInt(RootRegistryKey root, string key, string fieldName, int defaultValue);

        /// <summary>
        /// Reads a string value from a registry key or gives back a default value if nothing could be read.
        /// </summary>
        string ReadString(RootRegistryKey root, string key, string fieldName, string defaultValue);
    }
}
