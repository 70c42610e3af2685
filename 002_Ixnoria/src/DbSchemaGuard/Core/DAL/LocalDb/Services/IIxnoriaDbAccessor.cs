/*
 * Tracks which hashes were reported for which subject: one call checks a pair, the other records
 * it.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;

public interface IIxnoriaDbAccessor
{
    Task<bool> IsHashReportedForSubjectAsync(string hash, string subject);
    Task ReportHashForSubjectAsync(string hash, string subject);
}
