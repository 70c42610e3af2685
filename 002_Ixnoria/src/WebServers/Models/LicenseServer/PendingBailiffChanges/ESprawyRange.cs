/*
 * Chooses AllSprawy or SingleYear; AllSprawy is 0 and is the default value.
 */
namespace Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges
{
    public enum ESprawyRange
    {
        AllSprawy,
        SingleYear
    }
}
