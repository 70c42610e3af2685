/*
 * Unit of work that pairs a diagnostic data repository with Save and IDisposable disposal.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Diagnostic;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface IDiagnosticUnitOfWork : IDisposable
{
    GenericRepository<DiagnosticData> DiagnosticDataRepository { get; }

    void Save();
}
