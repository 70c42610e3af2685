/*
 * Finds out lazily which third-party application type and database provider the ThirdPartyDatabase
 * setting points at. Reading either property runs a connection test while its value is still
 * unknown. One test sets both fields.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core.Managers
{
    public class ThirdPartyManager : ILoggable
    {
        private readonly ISharedSettingsHandler _settingHandler;
        private EMelnotor? _type;
        private EDBProvider _dbProvider;

        public EMelnotor? Type
        {
            get
            {
                // If the test again reports no type, every later read repeats the connection test.
                if (_type == null)
                {
                    GetConnectionAndTest();
                }
                return _type;
            }
        }

        public EDBProvider DbProvider
        {
            get
            {
                // NONE means not yet determined, so a test that keeps returning NONE is rerun on
                // every access.
                if (_dbProvider == EDBProvider.NONE)
                {
                    GetConnectionAndTest();
                }
                return _dbProvider;
            }
        }

        public ThirdPartyManager(ISharedSettingsHandler settingHandler)
        {
            _settingHandler = settingHandler;
        } 

        private void GetConnectionAndTest()
        {
            var dbConnectionData = _settingHandler.GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase) as DatabaseConfiguration;
            this.Log("Test zda je současný aplikační server Komenský nebo Pressoft");
            // The settings value is read on each call, so a changed setting is picked up by the
            // next test.
            var typeTest = MelnotorConnectionTester.Default.TestConnection(dbConnectionData, true);
            _type = typeTest.ThirdPartyApp;
            _dbProvider = typeTest.DBProvider;
            this.Log("Zjištěný typ aplikace třetí strany = " + (_type?.ToString() ?? "NEURČENO")+ " Provider DB = "+ ((_dbProvider == EDBProvider.NONE)?"Nezměněno" : _dbProvider.ToString()));
        }
    }
}
