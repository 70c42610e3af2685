/*
 * Public entry for system detection. Synchronous and asynchronous overloads return SystemData and
 * can optionally fill a connection-string container supplied by the caller. Unless another value
 * is given, secondsToWait is 120, and the search start path is optional. GetConnectionData reads
 * connection data for one path and EMelnotor type.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.Data;
using System.Threading.Tasks;

namespace Ixnoria.Common.SystemDetector.EntryPoint;

public interface ISystemDetectionVault
{
    SystemData DetectSystem(int secondsToWait = 120, string startSearchPath = null);
    SystemData DetectSystem(IConnectionStringData connectionStringDataContainer, int secondsToWait = 120, string startSearchPath = null);
    Task<SystemData> DetectSystemAsync(int secondsToWait = 120, string startSearchPath = null);
    Task<SystemData> DetectSystemAsync(IConnectionStringData connectionStringDataContainer, int secondsToWait = 120, string startSearchPath = null);
    /// <summary>
    /// Reads connection data from a known install path for the given EMelnotor type.
    /// </summary>
    IConnectionStringData GetConnectionData(string path, EMelnotor type, IConnectionStringData connectionStringDataContainer = null);
}
