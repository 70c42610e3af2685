/*
 * Hands out the Ixnoria database connection settings carried by the launcher configuration, so
 * common data code can read them through the shared provider interface.
 */
using Ixnoria.Common.CommonData.Connection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.Common.Configuration;

namespace Ixnoria.Launcher.Core.CommonData
{
    public class CommonDataConnectionStringProvider : IIxnoriaConnectionStringDataProvider
    {
        private IConnectionStringData _connectionStringData;
        
        public CommonDataConnectionStringProvider(ILauncherConfiguration launcherConfiguration)
        {
            // Captured once at construction, so a later replacement of the settings object is not
            // picked up by this provider.
            _connectionStringData = launcherConfiguration.Settings.IxnoriaDatabaseConfiguration;
        }

        public IConnectionStringData GetIxnoriaConnectionStringData()
        {
            return _connectionStringData;
        }
    }
}
