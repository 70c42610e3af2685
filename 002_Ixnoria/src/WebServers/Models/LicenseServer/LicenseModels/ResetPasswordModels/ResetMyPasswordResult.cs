/*
 * Carries the outcome type of a password reset and the users it matched.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels
{
    public class ResetMyPasswordResult
    {
        public EResetMyPasswordResultType ResultType { get; set; }
        /// <summary>
        /// Not initialized, so it is null unless it is assigned.
        /// </summary>
        public List<ResetMyPasswordResultUser> Users { get; set; }
    }
}
