/*
 * Specialises the generic command handler base for the KSQL connection-string provider, and hands
 * every derived KSQL command handler a shared history service so it can record the changes it
 * makes.
 */
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers.Base;

/// <summary>
/// Przyjmuje wyłącznie task do grupy KSQL.
/// </summary>
/// <typeparam name="TTask">Typ taska.</typeparam>
/// <typeparam name="TResult">Typ wyniku.</typeparam>
internal abstract class KSQLCommandTaskHandlerBase<TTask, TResult> : CommandTaskHandlerBase<TTask, TResult, IKSQLConnectionStringProvider>
	where TTask : IOverlordTask<TResult>
{
	/// <summary>
	/// Derived handlers open a history transaction on a database context with this service and add
	/// records to it before the scope commits.
	/// </summary>
	protected readonly IKSQLHistoryService _historyService;

	protected KSQLCommandTaskHandlerBase(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService)
		: base(dbOperationContextFactory, entityUpdateManager)
	{
		_historyService = historyService;
	}
}
