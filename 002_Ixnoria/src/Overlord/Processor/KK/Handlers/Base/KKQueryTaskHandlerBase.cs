/*
 * Base for query handlers on the KK database. It binds the shared query base to
 * IKKConnectionStringProvider, passes its context factory through, and adds no members.
 */
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;

namespace Ixnoria.Overlord.Processor.KK.Handlers.Base
{
	internal abstract class KKQueryTaskHandlerBase<TTask, TResult> : QueryTaskHandlerBase<TTask, TResult, IKKConnectionStringProvider> where TTask : IOverlordTask<TResult>
	{
		protected KKQueryTaskHandlerBase(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{
		}

	}
}
