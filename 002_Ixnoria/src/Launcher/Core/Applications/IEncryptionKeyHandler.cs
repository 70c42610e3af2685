using Ixnoria.WebServers.Models.ApplicationServer;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Takes care of getting encryption keys.
/// </summary>
public interface IEncryptionKeyHandler
{
    /// <summary>
    /// Gets encryption key.
    /// </summary>
    /// <returns></returns>
    Task<string> GetKey();
}
