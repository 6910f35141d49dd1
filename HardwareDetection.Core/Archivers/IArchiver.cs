namespace HardwareDetection.Core.Archivers
{
    /// <summary>
    /// Provides archiving means on files
    /// </summary>
    public interface IArchiver
    {
        /// <summary>
        /// Archives a collection of files to a certain output
        /// </summary>
        /// <param name="filenames">Names of files to be used as archive source contents</param>
        /// <param name="outputFilename">Desired output name or folder for archive output</param>
        void Archive(string[] filenames, string outputFilename);   
    }
}
