/*
 * Runs an asynchronous audit and returns its IDatabaseAuditResult.
 */
using Ixnoria.Zusilla.Models.ThirdParty;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.LocalDb.ThirdParty
{
    public interface IDatabaseAuditor
    {
        Task<IDatabaseAuditResult> RunAuditAsync();
    }
}
