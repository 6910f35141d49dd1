/*
 * Supplies a service pack string taken from the full text of a file, which is read once in the
 * constructor.
 */
using System;
using System.IO;

namespace HardwareDetection.Core.Providers.Environment
{
    public class FileBackedEnvironmentProvider : IEnvironmentProvider
    {
        public string Filename { get; set; }

        private readonly string _servicePack;

        public FileBackedEnvironmentProvider(string filename)
        {
            // A null or missing file leaves both Filename and the service pack null.
            if (filename == null || !File.Exists(filename))
            {
                return;
            }

            Filename = filename;

            try
            {
                _servicePack = File.ReadAllText(filename);
            }
            catch (Exception)
            {
                _servicePack = null;
            }
        }

        public string ServicePack
        {
            get { return _servicePack; }
        }
    }
}
