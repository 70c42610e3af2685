using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// All the logic is in KKInsertCzynnoscCommandHandlerBase. This class only binds
	/// InsertCzynnoscWprowadzenieCommand to it and declares the tables czynnosci and pisma.
	/// </summary>
	[UsedTables("czynnosci", "pisma")]
	internal class InsertCzynnoscWprowadzenieCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
		: KKInsertCzynnoscCommandHandlerBase<InsertCzynnoscWprowadzenieCommand>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
	}
}
