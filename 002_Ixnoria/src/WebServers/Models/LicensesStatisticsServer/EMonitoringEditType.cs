/*
 * Edit kinds with implicit values: Remove is 0, Restore is 1 and Edit is 2.
 */
namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    public enum EMonitoringEditType
    {
        Remove,
        Restore,
        Edit
    }
}
