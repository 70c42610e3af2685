using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// All the logic is in KSQLInsertCzynnoscCommandHandlerBase. This class binds
	/// InsertCzynnoscProstaCommand to it and declares the czynnosc and opis_czynnosci tables.
	/// </summary>
	[UsedTables("czynnosc", "opis_czynnosci")]
	internal class InsertCzynnoscProstaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService, IKSQLPracownikIxnoriaService pracownikIxnoriaService)
		: KSQLInsertCzynnoscCommandHandlerBase<InsertCzynnoscProstaCommand>(dbOperationContextFactory, entityUpdateManager, historyService, pracownikIxnoriaService)
	{
	}
}
