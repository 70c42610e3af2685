using Ixnoria.WebServers.Models.ApplicationServer;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

/// <summary>
/// Sends usage statistics and returns the server's response text.
/// </summary>
public interface IApplicationStatisticsAPI
{
    /// <summary>
    /// Saves application statistics to the database.
    /// </summary>
    /// <param name="applicationStatistics"></param>
    /// <returns></returns>
    Task<string> SaveAsync(ApplicationStatisticsViewModel applicationStatistics);
}
