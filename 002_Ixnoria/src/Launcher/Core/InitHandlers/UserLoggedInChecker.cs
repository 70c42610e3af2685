using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Verifies wether the user is logged in. <br/>
    /// <inheritdoc cref="ConditionalHandler"/>
    /// </summary>
    internal class UserLoggedInChecker : ConditionalHandler
    {
        public UserLoggedInChecker(IAccessTokenAuthorizer accessTokenAuthorizer)
            : base((o) => accessTokenAuthorizer.IsAuthorized, ActionTypeEnum.InitializationStarted, InitializationStatusEnum.AuthenticatedCheck)
        {
        }
    }
}
