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
	/// InsertCzynnoscNapomnienieCommand to it and declares the czynnosc, czynnosc_dluznika and
	/// opis_czynnosci tables.
	/// </summary>
	[UsedTables("czynnosc", "czynnosc_dluznika", "opis_czynnosci")]
	internal class InsertCzynnoscNapomnienieCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService, IKSQLPracownikIxnoriaService pracownikIxnoriaService)
		: KSQLInsertCzynnoscCommandHandlerBase<InsertCzynnoscNapomnienieCommand>(dbOperationContextFactory, entityUpdateManager, historyService, pracownikIxnoriaService)
	{
	}
}
