/*
 * Launcher unit of work with repositories for tokens, configuration states, icons, processes and
 * encryption keys, plus Save and Dispose.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Launcher;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface ILauncherUnitOfWork
{

    GenericRepository<Token> TokenRepository { get; }
    GenericRepository<ConfigurationState> ConfigurationStateRepository { get; }
    GenericRepository<Icon> IconRepository { get; }
    GenericRepository<Process> ProcessRepository { get; }
    GenericRepository<EncryptionKey> EncryptionKeyRepository { get; }

    /// <summary>
    /// Dispose is declared directly; the interface does not extend IDisposable, so using statements
    /// cannot take it.
    /// </summary>
    void Dispose();
    void Save();
}
