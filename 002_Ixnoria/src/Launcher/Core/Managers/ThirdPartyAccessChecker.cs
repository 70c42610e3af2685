/*
 * Checks read and write access on every server database whose name begins with the configured
 * third-party database name. The constructor reads the ThirdPartyDatabase shared setting once and
 * builds the server database lister from it. Each matching database is then probed with its own
 * privilege checker.
 */
using Ixnoria.Common.DAL;
using Ixnoria.Common.DBConnection;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Configuration;

namespace Ixnoria.Launcher.Core.Managers
{
    public class ThirdPartyAccessChecker
    {
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly ConnectionStringData _connectionStringData;
        private readonly ServerDatabaseGetter _serverDatabaseGetter;

        public ThirdPartyAccessChecker(ISharedSettingsHandler sharedSettingsHandler)
        {
            _sharedSettingsHandler = sharedSettingsHandler;
            _connectionStringData = new ConnectionStringData(_sharedSettingsHandler.GetSharedSettingValue(Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.ThirdPartyDatabase) as DatabaseConfiguration);
            _serverDatabaseGetter = new ServerDatabaseGetter(_connectionStringData);
        }
        public (bool canAccess, IEnumerable<string> inaccessibleDatabases) CanReadWriteOnAllThirdPartyDatabases()
        {
            var inaccessibleDatabases = new List<string>();

            var databases = _serverDatabaseGetter.GetDabaseNames();
            foreach (var database in databases)
            {
                // This is a prefix match, so a configured name "Shop" selects both "Shop" and
                // "ShopArchive".
                if (database.StartsWith(_connectionStringData.Database))
                {
                    // The configured connection data is copied and only the database name is
                    // changed, so the shared settings object stays as it was.
                    var connectionStringData = new ConnectionStringData(_connectionStringData) { Database = database };
                    var privilegeChecker = new DatabasePrivilegeChecker(connectionStringData);
                    var canReadWriteTest = privilegeChecker.CanReadWrite();
                    if (!canReadWriteTest)
                    {
                        inaccessibleDatabases.Add(database);
                    }
                }
            }
            // When no database matches the prefix, the list stays empty and the result reports
            // access granted.
            return (!inaccessibleDatabases.Any(), inaccessibleDatabases);
        }
    }
}
