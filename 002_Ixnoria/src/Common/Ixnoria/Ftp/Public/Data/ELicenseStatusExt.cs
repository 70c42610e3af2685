/*
 * Sorts licence statuses: only LicenseValid counts as positive, and three parsing or connection
 * statuses count as errors. Any other status is neither.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public static class ELicenseStatusExt
    {
        public static bool IsPositiveResponse(this ELicenseStatus result)
        {
            return result == ELicenseStatus.LicenseValid;
        }

        public static bool IsError(this ELicenseStatus result)
        {
            return result == ELicenseStatus.LicenseParsingError
                || result == ELicenseStatus.ConnectionWithServerError
                || result == ELicenseStatus.ConnectionWithDatabaseError;
        }
    }
}
