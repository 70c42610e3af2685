using Ixnoria.WebServers.Models.ApplicationServer;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

/// <summary>
/// Sends an alert to the server and returns its response text.
/// </summary>
public interface IAlertAPI
{
    /// <summary>
    /// Saves alert information to the database.
    /// </summary>
    /// <param name="alert"></param>
    /// <returns></returns>
    Task<string> SaveAsync(AlertModel alert);
}
