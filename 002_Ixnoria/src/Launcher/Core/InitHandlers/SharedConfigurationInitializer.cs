/*
 * Runs shared configuration initialization as the condition of a ConditionalHandler, reporting
 * InitializationStarted with the InitializingConfiguration status. The handler receives whatever
 * InitalizeSharedConfiguration returns, and the incoming data is ignored.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class SharedConfigurationInitializer : ConditionalHandler
    {
        public SharedConfigurationInitializer(ISharedSettingsHandler sharedSettingsHandler)
            : base(
                  o =>
                  {
                      return sharedSettingsHandler.InitalizeSharedConfiguration();
                  },
                  ActionTypeEnum.InitializationStarted, InitializationStatusEnum.InitializingConfiguration
             )
        {
        }
    }
}
