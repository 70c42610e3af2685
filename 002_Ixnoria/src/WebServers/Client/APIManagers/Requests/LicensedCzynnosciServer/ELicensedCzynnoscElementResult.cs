/*
 * Per-item outcome of a licensed czynnosc, with Unspecified as the zero value.
 */
namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;

public enum ELicensedCzynnoscElementResult
{
    Unspecified,
    Success,
    Failure,
    Denied,
    Withdrawn
}
