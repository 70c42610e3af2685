/*
 * Logged-in check that also raises UserNotLoggedIn when the inherited condition is false, before
 * the base check runs and picks the next handler.
 */
using System;

using Ixnoria.WebServers.Client.Interfaces;


namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class ForceThirdPartyShowHandler : UserLoggedInChecker
    {
        public event Action UserNotLoggedIn;

        public ForceThirdPartyShowHandler(IAccessTokenAuthorizer accessTokenAuthorizer)
            : base(accessTokenAuthorizer)
        {
        }

        public override void Handle(object data)
        {
            if (!_condition(data))
            {
                UserNotLoggedIn?.Invoke();
            }

            base.Handle(data);
        }
    }
}
