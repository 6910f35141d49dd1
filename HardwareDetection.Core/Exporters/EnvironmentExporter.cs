using System.IO;
using HardwareDetection.Core.Providers.Environment;

namespace HardwareDetection.Core.Exporters
{
    public class EnvironmentExporter : IExporter
    {
        public IEnvironmentProvider EnvironmentProvider { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentExporter"/> class.
        /// </summary>
        /// <param name="environmentProvider">The environment provider.</param>
        public EnvironmentExporter(IEnvironmentProvider environmentProvider)
        {
            EnvironmentProvider = environmentProvider;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return "Environment"; }
        }

        /// <summary>
        /// Exports to.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void Export(string filename)
        {
            // The export holds only the service pack text, with no surrounding markup.
            // File.WriteAllText creates the file or overwrites an existing one, and no other
            // provider value is written.
            File.WriteAllText(filename, EnvironmentProvider.ServicePack);
        }
    }
}
