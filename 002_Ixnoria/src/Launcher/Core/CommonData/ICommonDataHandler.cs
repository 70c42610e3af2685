using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.CommonData;

/// <summary>
/// Interface responsible for handling all events related to CommonData handler from existing applications and the main class itself.
/// </summary>
public interface ICommonDataHandler
{
    /// <summary>
    /// Checks and updates the common data if the time interval has passed since the last save.
    /// </summary>
    /// <returns></returns>
    Task<bool> CheckAndUpdateCommonDataAsync();
}
