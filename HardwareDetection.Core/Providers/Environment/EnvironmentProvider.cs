/*
 * Reports the running operating system's service pack, read afresh on each access.
 */
namespace HardwareDetection.Core.Providers.Environment
{
    public class EnvironmentProvider : IEnvironmentProvider
    {
        public string ServicePack
        {
            get { return System.Environment.OSVersion.ServicePack; }
        }
    }
}
