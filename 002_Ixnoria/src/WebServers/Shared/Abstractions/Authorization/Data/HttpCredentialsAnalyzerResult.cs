/*
 * Holds the outcome of checking a request's credentials: the token, the user's and organization's
 * ids, the access-token validation result, the roles and a status code. Each id is kept in two
 * forms, an old Guid and a new int. The constructor splits both out of a DoubleID, and GetUserID
 * and GetOrganizationID recombine them. All fields are readonly, so the values are fixed once the
 * object is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Data
{
    public class HttpCredentialsAnalyzerResult
    {
        private readonly string token;
        private readonly Guid? userIdOld;
        private readonly Guid? organizationIdOld;
        private readonly int? userId;
        private readonly int? organizationId;
        private readonly AccessTokenValidationResult accessTokenValidationResult;
        private readonly IReadOnlyCollection<EUserRole> userRoles;
        private readonly EHttpCredentialsAnalyzerResult result;

        /// <summary>
        /// A null DoubleID leaves both its old and new id null. Roles are copied with ToList, so
        /// later changes to the passed sequence do not show, and a null userRoles throws
        /// ArgumentNullException.
        /// </summary>
        public HttpCredentialsAnalyzerResult(string token, DoubleID? userId, DoubleID? organizationId,
            AccessTokenValidationResult accessTokenValidationResult, IEnumerable<EUserRole> userRoles, EHttpCredentialsAnalyzerResult result)
        {
            this.token = token;
            this.userIdOld = userId?.OldID;
            this.organizationIdOld = organizationId?.OldID;
            this.userId = userId?.NewID;
            this.organizationId = organizationId?.NewID;
            this.accessTokenValidationResult = accessTokenValidationResult;
            this.userRoles = userRoles.ToList();
            this.result = result;
        }

        /// <summary>
        /// Depends only on Result; a non-OK result may still carry a token or ids.
        /// </summary>
        public bool IsOK => Result == EHttpCredentialsAnalyzerResult.IsOK;
        public string Token => token;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? UserId => userIdOld;

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? OrganizationId => organizationIdOld;

        public int? UserID => userId;
        public int? OrganizationID => organizationId;
        public AccessTokenValidationResult AccessTokenValidationResult => accessTokenValidationResult;
        public IReadOnlyCollection<EUserRole> UserRoles => userRoles;
        public EHttpCredentialsAnalyzerResult Result => result;

        /// <summary>
        /// Rebuilds a DoubleID with the new int id first and the old Guid second; if null was
        /// passed for userId, both parts are null.
        /// </summary>
        public DoubleID GetUserID()
        {
            return new DoubleID(UserID, UserId);
        }

        public DoubleID GetOrganizationID()
        {
            return new DoubleID(OrganizationID, OrganizationId);
        }

        /// <summary>
        /// IsOK is 0, the enum's default value; the four error members follow as 1 to 4.
        /// </summary>
        public enum EHttpCredentialsAnalyzerResult
        {
            IsOK = 0,
            Error_AuthorizationKeyNotFoundInHeader,
            Error_InvalidAccessToken,
            Error_UserIdNotFound,
            Error_OrganizationIdNotFound
        }
    }
}
