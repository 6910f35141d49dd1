namespace HardwareDetection.Core.Extractors
{
    /// <summary>
    /// Provides extraction means over resource files
    /// </summary>
    public interface IExtractor
    {
        /// <summary>
        /// Extracts a resource file to the specified folder.
        /// </summary>
        /// <param name="inputFilename">Name of the resource file to be extracted</param>
        /// <param name="outputFolder">Folder where extraction results will be stored</param>
        void Extract(string inputFilename, string outputFolder);
    }
}
