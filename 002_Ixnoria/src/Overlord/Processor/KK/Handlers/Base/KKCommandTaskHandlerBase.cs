/*
 * Base for command handlers on the KK database. It binds the shared command base to
 * IKKConnectionStringProvider and passes the context factory and update manager through. Its one
 * addition is a history service, stored for derived handlers to use.
 */
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;

namespace Ixnoria.Overlord.Processor.KK.Handlers.Base
{
	internal abstract class KKCommandTaskHandlerBase<TTask, TResult> : CommandTaskHandlerBase<TTask, TResult, IKKConnectionStringProvider> where TTask : IOverlordTask<TResult>
	{
		protected readonly IKKHistoryService _historyService;

		protected KKCommandTaskHandlerBase(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService) : base(dbOperationContextFactory, entityUpdateManager)
		{
			_historyService = historyService;
		}
	}
}
