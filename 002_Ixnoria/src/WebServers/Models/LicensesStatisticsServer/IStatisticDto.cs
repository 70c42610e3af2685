namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

/// <summary>
/// Marks a statistic that a client reports to the statistics server.
/// </summary>
public interface IStatisticDto
{
}
