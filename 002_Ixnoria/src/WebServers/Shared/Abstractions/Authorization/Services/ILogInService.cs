using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using System.Collections.Generic;
using Optional;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Services
{
    /// <summary>
    /// Per-request login state on the server side.
    /// </summary>
    public interface ILogInService
    {
        /// <summary>
        /// Gets user logging state
        /// </summary>
        bool IsUserLogged { get; }

        /// <summary>
        /// None until LogUserIn has been called.
        /// </summary>
        Option<LoggedUser> LoggedUser { get; }

        /// <summary>
        /// Logs user in
        /// </summary>
        /// <param name="userId">Identifier of user access to which is going to be ensured</param>
        /// <param name="organizationId">Identifier of organization of given user</param>
        void LogUserIn(DoubleID userId, DoubleID organizationId, IEnumerable<EUserRole> userRoles);

        /// <summary>
        /// Upewnia się, że użytkownik jest zalogowany i w przeciwnym wypadku zwróci wyjątek
        /// </summary>
        void EnsureUserLoggedThrowOtherwise();
    }
}
