/*
 * Shared unit of work that exposes only the configuration repository, with Save and a Dispose that
 * is not tied to IDisposable.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Shared;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface ISharedUnitOfWork
{
    GenericRepository<global::Ixnoria.Common.DAL.Models.Shared.Configuration> ConfigurationRepository { get; }

    void Dispose();
    void Save();
}
