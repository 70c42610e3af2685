/*
 * Startup step that reads office data from the configured third-party database and publishes it to
 * the application state. It also starts creating a database user, then continues the chain. A
 * missing result or a nonzero status stops the step and sends the status to the fail handler.
 * Otherwise the full data and its basic part are stored in their state controllers before the
 * success handler runs.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using System.Security;
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Optional.Unsafe;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.DAL.ThridPartyWorker;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Verifies wether the data in the third party database is correct, or if the database structure is not corrupted. It also establishes whether the user responsible for third party database creation still exists or if it provides correct enviornment. <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class ThirdPartyDatabaseVerifier : InitHandlerBase, ILoggable
    {
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly IStateControllerProvider _stateControllerProvider;
        private readonly IKancelariaDataGetter _kancelariaDataGetter;
        private readonly IxnoriaUserCreator _ixnoriaUserCreator;

        public ThirdPartyDatabaseVerifier(ISharedSettingsHandler sharedSettingsHandler, IStateControllerProvider stateControllerProvider, IKancelariaDataGetter kancelariaDataGetter, IxnoriaUserCreator ixnoriaUserCreator) : base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.ThirdPartyDatabaseDataCheck)
        {
            _sharedSettingsHandler = sharedSettingsHandler;
            _stateControllerProvider = stateControllerProvider;
            _kancelariaDataGetter = kancelariaDataGetter;
            _ixnoriaUserCreator = ixnoriaUserCreator;
        }

        public override void Handle(object? data)
        {
            var thirdPartyDb = _sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase) as DatabaseConfiguration;

            //Verification of Ixnoria init schema
            (var result, var status) = _kancelariaDataGetter.GetKancelariaData(thirdPartyDb!);

            // Both conditions must pass. A returned value with a nonzero status still counts as a
            // failure, and the status is passed on so the next handler can tell what went wrong.
            if(result.HasValue == false || status != 0)
            {
                OnFailHandler?.HandleWithAction(status);
                return;
            }

            // The value is known to be present here because of the check above. Result then blocks
            // until each state controller is provided, so both states are set before anything
            // continues.
            var kancelariaData = result.ValueOrFailure();

            //Update state manager
            _stateControllerProvider.ProvideStateControllerAsync<KancelariaRichData>().Result.SetState(kancelariaData);
            _stateControllerProvider.ProvideStateControllerAsync<KomornikBasicData>().Result.SetState(kancelariaData.KomornikBasicData);

            // User creation is started but not awaited. The success handler runs without waiting
            // for it.
            _ = Task.Run(async() =>
            {
                await _ixnoriaUserCreator.CreatUserAsync(thirdPartyDb!);
            });


            OnSuccessHandler?.HandleWithAction(kancelariaData.KomornikBasicData);
        }
    }
}
