/*
 * Runs a database audit asynchronously and returns an IDatabaseAuditResult.
 */
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Common.DbSchemaGuard;

public interface IDatabaseAuditor
{
    Task<IDatabaseAuditResult> RunAuditAsync();
}
