namespace HardwareDetection.Core.Exporters
{
    /// <summary>
    /// Responsible of exporting a certain information into a file.
    /// </summary>
    public interface IExporter
    {
        /// <summary>
        /// Getter for a readable name for an exporter
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Exports information using a certain information provider into a file
        /// </summary>
        /// <param name="filename">Name of file to export to</param>
        void Export(string filename);
    }
}
