/*
 * Startup step that reads the third-party database configuration from shared settings and tests
 * its connection. A successful test hands control to the success handler, and any other outcome
 * goes to the fail handler.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Verifies third party database. <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class ThirdPartyDatabaseChecker : InitHandlerBase
    {
        private readonly ISharedSettingsHandler _sharedSettingsHandler;

        public ThirdPartyDatabaseChecker(ISharedSettingsHandler sharedSettingsHandler) : base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.ThirdPartyDatabaseCheck)
        {
            _sharedSettingsHandler = sharedSettingsHandler;
        }
        public override void Handle(object? data)
        {
            // The shared setting is cast with as, so a value of another type arrives here as null.
            var thirdPartyDb = _sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase) as DatabaseConfiguration;

            if (ConnectionTester.Default.SimpleTestConnection(thirdPartyDb!).IsSuccessful)
            {
                OnSuccessHandler?.HandleWithAction();
            }
            else
            {
                OnFailHandler?.HandleWithAction();
            }
        }
    }
}
