/*
 * Outcomes of a license check. Members carry implicit values 0 to 6, so default(ELicenseStatus) is
 * LicenseValid.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data;

public enum ELicenseStatus
{
    LicenseValid,
    ServerUnavailable,
    LicenseExpired,
    LicenseParsingError,
    ConnectionWithServerError,
    ConnectionWithDatabaseError,
    NoLicense
}
