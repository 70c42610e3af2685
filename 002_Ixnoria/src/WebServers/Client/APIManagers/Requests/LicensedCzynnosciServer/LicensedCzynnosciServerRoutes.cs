namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;

/// <summary>
/// Routes of the licensed czynnosci server, relative to its base address, and the name of the reservation parameter.
/// </summary>
public static class EndpointPaths
{
    public static class LicensedServerRequest
    {
        public const string CZYNNOSC_LICENSED_RESERVATION_SLIM = "/api/LicensedCzynnosci/ReleaseReservationForLicensedCzynnoscSlim";
    }
}

public static class LicensedCzynnosciServerRequestPaths
{
    public const string ReportLicensedCzynnosc = "/api/LicensedCzynnosci/ReportLicensedCzynnoscSlim";
}

public static class EndpointParams
{
    public const string ID_RESERVATION = "reservationId";
}
