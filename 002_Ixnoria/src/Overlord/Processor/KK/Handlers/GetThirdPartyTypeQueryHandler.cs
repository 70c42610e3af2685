/*
 * Answers the third-party-type query for this database with the fixed value
 * EMelnotor.KancelariaKomornika, without opening any database connection.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

/// <summary>
/// Handler query that get third party type EMelnotor.KancelariaKomornika
/// </summary>
[UsedTables]
internal class GetThirdPartyTypeQueryHandler : KKQueryTaskHandlerBase<GetThirdPartyTypeQuery, EMelnotor>
{
    /// <summary>
    /// The factory is only passed on to the base class; this handler never uses it itself.
    /// </summary>
    public GetThirdPartyTypeQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
    {
    }

    /// <summary>
    /// Builds the result synchronously and wraps it with Task.FromResult, so every call succeeds
    /// with the same value whatever the command or mainDbVersion.
    /// </summary>
    public override Task<FunctionResult<EMelnotor>> ExecuteTaskAsync(GetThirdPartyTypeQuery command, string mainDbVersion, CancellationToken cancellationToken = default) =>
        Task.FromResult<FunctionResult<EMelnotor>>(FunctionResult<EMelnotor>.Success(EMelnotor.KancelariaKomornika));
}
