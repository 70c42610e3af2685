using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// Adds the text as one annotation of each case, as ReplaceAdnotacjeCommandHandler writes its annotations.
	/// esad_adnotacje has no column for an activity, so IdCzynnosci is not stored.
	/// </summary>
	[UsedTables("esad_adnotacje")]
	internal class InsertAdnotacjeCommandHandler(
		IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
		IEntityUpdateManager entityUpdateManager,
		IKSQLHistoryService historyService,
		IKSQLPracownikIxnoriaService pracownikIxnoriaService)
		: KSQLCommandTaskHandlerBase<InsertAdnotacjeCommand, int>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		/// <summary>
		/// Inserts one esad_adnotacje row per id in IdsSprawy with the same text, fixed typ 0 and
		/// the Ixnoria employee, plus a history record for each. Returns the count, which is 0 for
		/// an empty list.
		/// </summary>
		public override async Task<FunctionResult<int>> ExecuteTaskAsync(InsertAdnotacjeCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using (var localConnFactory = _dbOperationContextFactory.CreateScope())
			{
				var localContext = await localConnFactory.CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToMainDatabase());
				// History records are written on the main database context, inside the same
				// transaction as the annotations.
				var historyTrans = await localConnFactory.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(localContext), trans => trans.CommitHistoryRecordsAsync(), true);
				// The employee is fetched or added once, before the loop, and is shared by all the
				// annotations.
				var pracownikIxnoria = await pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(localContext);
				// A single timestamp is used for every history record of this call.
				var now = DateTime.Now;
				var ile = 0;
				foreach (var idSprawy in command.IdsSprawy)
				{
					var parentSprawa = await localContext.GetAsync<SygnaturaSprawy>(idSprawy);
					var esadAdnotacja = new EsadAdnotacja { id_sprawy = idSprawy, opis = command.Tresc, typ = 0, id_pracownika = pracownikIxnoria.Ident };
					esadAdnotacja.ident = await localContext.InsertAsync(esadAdnotacja);
					await historyTrans.AddHistoryRecordInsertAsync(esadAdnotacja, esadAdnotacja.ident, esadAdnotacja.GetTableName(), mainDbVersion, "Dodano adnotację " + esadAdnotacja.ident, now, parentSprawa);
					++ile;
				}
				// The commit is reached only after every case has been inserted.
				localContext.CommitTransaction();
				return FunctionResult<int>.Success(ile);
			}
		}
	}
}
