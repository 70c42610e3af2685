using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers.Base;

/// <summary>
/// Przyjmuje wyłącznie task do grupy KSQL.
/// </summary>
/// <typeparam name="TTask">Typ taska.</typeparam>
/// <typeparam name="TResult">Typ wyniku.</typeparam>
internal abstract class KSQLQueryTaskHandlerBase<TTask, TResult> : QueryTaskHandlerBase<TTask, TResult, IKSQLConnectionStringProvider>
	where TTask : IOverlordTask<TResult>
{
	/// <summary>
	/// Query handlers only take the connection factory. They get no history service or update
	/// manager.
	/// </summary>
	protected KSQLQueryTaskHandlerBase(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
		: base(dbOperationContextFactory)
	{ }
}
