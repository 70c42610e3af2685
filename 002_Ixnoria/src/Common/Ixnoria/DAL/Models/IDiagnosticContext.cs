/*
 * Diagnostic context with the DaneDiagnostyczne set plus the shared configuration, identifier and
 * custom data sets.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.Diagnostic;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface IDiagnosticContext : IDbContext, ISharedContext
{
    Microsoft.EntityFrameworkCore.DbSet<DiagnosticData> DaneDiagnostyczne { get; set; }
}
