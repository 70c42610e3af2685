/*
 * Answers the third-party type query with the constant EMelnotor.KomornikSQL and never opens a
 * database context, which fits the empty UsedTables list; the connection factory is only handed on
 * to the KSQL base handler.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Obsługuje żądanie uzyskania informacji czy źródło danych to komorniksql
    /// </summary>
    [UsedTables([])]
    internal class GetThirdPartyTypeQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : KSQLQueryTaskHandlerBase<GetThirdPartyTypeQuery, EMelnotor>(dbOperationContextFactory)
    {
        public override Task<FunctionResult<EMelnotor>> ExecuteTaskAsync(GetThirdPartyTypeQuery command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // Task.FromResult wraps the constant in an already completed task, so nothing is
            // awaited and the result never depends on the query, version or cancellation token.
            return Task.FromResult(FunctionResult<EMelnotor>.Success(EMelnotor.KomornikSQL));
        }
    }
}
