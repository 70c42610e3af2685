/*
 * EPU unit of work with one concrete GenericRepository per EPU entity, a parameterless Save, and
 * disposal through IDisposable.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.EPU;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface IEPUUnitOfWork : IDisposable
{
    GenericRepository<KodyKlauzul> KodyKlauzulRepository { get; }
    GenericRepository<Wierzyciele> WierzycieleRepository { get; }
    GenericRepository<Adnotacje> AdnotacjeRepository { get; }
    GenericRepository<SprawyBlokowane> SprawyBlokowaneRepository { get; }
    void Save();
}
