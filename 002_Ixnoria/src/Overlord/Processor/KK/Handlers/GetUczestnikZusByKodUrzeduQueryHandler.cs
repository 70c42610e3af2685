/*
 * Answers the ZUS participant-by-office-code query for this database with a failed result instead
 * of looking anything up.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

/// <summary>
/// Handles the query for a ZUS participant by office code. Not available on this database; always returns a failure.
/// </summary>
[UsedTables]
internal class GetUczestnikZusByKodUrzeduQueryHandler : KKQueryTaskHandlerBase<GetUczestnikZusByKodUrzeduQuery, IUczestnik>
{
    /// <summary>
    /// The factory is only passed on to the base class; no connection is opened here.
    /// </summary>
    public GetUczestnikZusByKodUrzeduQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }

    /// <summary>
    /// Every call fails synchronously with the same message through Task.FromResult, whatever the
    /// command, so callers must check the result rather than expect an IUczestnik.
    /// </summary>
    public override Task<FunctionResult<IUczestnik>> ExecuteTaskAsync(GetUczestnikZusByKodUrzeduQuery command, string mainDbVersion, CancellationToken cancellationToken = default) =>
        Task.FromResult<FunctionResult<IUczestnik>>(FunctionResult<IUczestnik>.Failure("non existing db on dev/test"));
}
