/*
 * Error codes without explicit values: each member's number is its position counted from zero.
 * Inserting or removing a member shifts the number of every member after it, which matters
 * wherever these codes are stored or sent as integers.
 */
namespace Ixnoria.WebServers.Models.Common
{
    public enum EWebServerError
    {
        /// <summary>
        /// This first member is 0, so an uninitialized EWebServerError reads as
        /// ActiveTokenBoundToAccessTokenNotFound, not as UnknownError.
        /// </summary>
        ActiveTokenBoundToAccessTokenNotFound,
        ActiveTokenBoundToRefreshTokenNotFound,
        ActiveTokenExpired,
        ActiveTokenNotFoundById,
        AllLicenseSlotsOccupied,
        AspIdentityEmailChanging,
        AspIdentityPasswordChanging,
        AspIdentityPasswordReseting,
        AspIdentityRoleAdding,
        AspIdentityRoleDeleting,
        AspIdentityUserCreation,
        ClientNotFoundById,
        GrantingAdminRoleForUserNotAllowed,

        /// <summary>
        /// The thirteen members above take 0 to 12, so InputDataValidation is 13.
        /// </summary>
        InputDataValidation,

        JwtSecurityTokenParsingError,
        LicenseAlreadyDeleted,
        LicenseNotFoundById,
        LicenseNotFoundBySoftwareNameAndOrganizationName,
        LicenseNotFoundBySoftwareNameAndUserId,
        MailCreateBody,
        MailSendingFailed,
        OrganizationAlreadyDeletedById,
        OrganizationAlreadyExistsByBailiffName,
        OrganizationAlreadyExistsById,
        OrganizationAlreadyExistsByName,
        OrganizationNotFoundById,
        OrganizationNotFoundByName,
        OrganizationNotFoundByUserId,
        RemovingAdminRoleFromUserNotAllowed,
        ResponseSerializationFailure,
        RoleNotFoundById,
        RoleNotFoundByName,
        SoftwareNotFoundByName,
        Unauthorized,
        UnknownError,
        UserAlreadyExistsByMail,
        UserAlreadyExistsByNameAndMail,
        UserEmailNotCreated,
        UserHasInvalidIdProvided,
        UserHasNoClientIdProvided,
        UserHasNoIdProvided,
        UserHasNoIssuerProvided,
        UserNotFoundByEmail,
        UserNotFoundById,
        UserNotFoundByUsername,
        UserNotLoggedIn,
        /// <summary>
        /// The members up to this one are in alphabetical order, and WebServerUnexpectedError is
        /// 46.
        /// </summary>
        WebServerUnexpectedError,
        /// <summary>
        /// From here on the members are not alphabetical, and UserIsLockedOut is 47. Adding new
        /// codes after the last member leaves every existing number unchanged.
        /// </summary>
        UserIsLockedOut,
        UserIsNotAllowed,
        InvalidUsernameOrPassword,
        IconDownloadFailure,
        ApplicationsDownloadFailure,
        ApplicationDownloadFailure,
        ApplicationDescriptionFailure, 
        UpdateDateClosFailure,
        WdrozenieNotFoundById,
        WdrazaneProgramyNotSpecified,
        WdrozenieKlientNotSpecified,
        EndpointNotFound,
        MailIxnoriaKomornikAlreadyExists,
        OrganizationNotFoundByBailiffName,
        AccessDenied,
        UnableToRetrieveAccessTokenFromMemory,
        UserOrganizationAdminNotFound,
        UserNameAlreadyTaken,
        UserEmailAlreadyTaken,
        UserEmailPasswordNotChanged,
        LicenseAlreadyExists,
        UnknownIxnoriaSoftware,
        UnknownLicensedCzynnosc,
        ReservationNotFoundById,
        ReservationIncinsistentWithUser,
        ReservationIncinsistentWithUsageReport,
        ClientNotFoundInUser,
        InvalidAccessToken,
        UserEmailNotRemoved,
        UserHasNoOrganizationIdProvided,
        KancelariaNotFoundById,
        MigrationDownloadFailure,
        VersionAdvertisementDownloadFailure,
        VersionsAdvertisementDownloadFailure,
        AdvertisementNotFoundById,
        AdvertisementAlreadyDeleted,
        AdvertisementsToDisplayDownloadFailureNegativeResponse,
        UserWithSameMailAlreadyExistsWithinOrganization,
        UserWithSameNameAlreadyExists,
        MultipleUsersWithSameEmail,
        NoUserFoundWithGivenEmail,
        OrganizationIdInvalid,
        LicenseNotFoundBySoftwareIdAndOrganizationId,
        LicenseMultipleFoundBySoftwareIdAndOrganizationId,
        AdvertisementStatusDownloadFailure,
        DiagnosticDataNotFoundById,
        GenericNotFound,
        ServerUnreachable,
        AccessDeniedForNonSuperAdmin,
        /// <summary>
        /// The type has no Flags attribute and its values are sequential, so OR-ing two codes gives
        /// an unrelated member. Several errors can only be reported as this one code.
        /// </summary>
        MultipleErrorsOccured,
        NotAllowed,
        SupportedDbSchemaFailure,
        /// <summary>
        /// The last member, AspIdentityUnblockingUser, is 99.
        /// </summary>
        AspIdentityUnblockingUser
    }
}
