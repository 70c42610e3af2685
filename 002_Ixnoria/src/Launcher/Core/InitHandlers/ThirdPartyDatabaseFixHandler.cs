/*
 * Startup step for choosing a third-party database. Handle passes an error status to the database
 * connection mediator, and the chain resumes when the shared setting changes.
 */
using System;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Launcher.DAL;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Allows to choose third party database <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class ThirdPartyDatabaseFixHandler : InitHandlerBase
    {
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly IDatabaseConnectionMediator _databaseConnectionMediator;

        public ThirdPartyDatabaseFixHandler(IAccessTokenAuthorizer accessTokenAuthorizer, ISharedSettingsHandler sharedSettingsHandler, IDatabaseConnectionMediator databaseConnectionMediator) : base(ActionTypeEnum.ThirdPartyDbRequired)
        {
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _sharedSettingsHandler = sharedSettingsHandler;

            // The subscription is made in the constructor, so it is active for the handler's whole
            // lifetime, even before Handle runs.
            _sharedSettingsHandler.SettingUpdated += SharedSettingsHandler_SettingUpdated;
            _databaseConnectionMediator = databaseConnectionMediator;
        }

        private void SharedSettingsHandler_SettingUpdated(SharedSettingEnum setting, Core.Configuration.ConfigurationResult lastTestResult)
        {
            if (setting == SharedSettingEnum.ThirdPartyDatabase)
            {
                // A third-party database update continues the chain only for an authorized user or
                // when the manual-change flag is set. Otherwise the update is ignored and the step
                // keeps waiting.
                if (_accessTokenAuthorizer.IsAuthorized || BehaviorStateStore.IS_MANUALLY_CHANGED)
                {
                    OnSuccessHandler?.HandleWithAction();
                }
            }
        }

        public override void Handle(object? data)
        {
            // Only a non-null boxed enum is accepted. Any other data leaves the mediator
            // untouched.
            if(data == null) return;
            if (data is not Enum) return;

            var type = (EKancelariaDataStatus)data;

            _databaseConnectionMediator.SetError(type);
        }
    }
}
