using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// Adds the text as one annotation of each case, as ReplaceAdnotacjeCommandHandler writes its annotations.
	/// KK's Adnotacje has no column for an activity, so IdCzynnosci is not stored.
	/// </summary>
	[UsedTables("Adnotacje")]
	internal class InsertAdnotacjeCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
		: KKCommandTaskHandlerBase<InsertAdnotacjeCommand, int>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		/// <summary>
		/// Inserts one Adnotacje row per id in IdsSprawy, all with the same text, and returns how
		/// many were inserted. An empty IdsSprawy inserts nothing and returns 0, but the
		/// transactions are still committed.
		/// </summary>
		public override async Task<FunctionResult<int>> ExecuteTaskAsync(InsertAdnotacjeCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = _dbOperationContextFactory.CreateScope();
			var connection = await context.CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToMainDatabase());
			var contextHist = await context.CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToHistoryDatabase());
			// History records go to the history database through a scoped member that runs
			// CommitHistoryRecordsAsync, so they are committed together with the main transaction.
			var histTrans = await context.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), trans => trans.CommitHistoryRecordsAsync(), true);
			// One timestamp is taken before the loop, so every history record of this call carries
			// the same time.
			var inserted = DateTime.Now;
			int ile = 0;
			foreach (var idSprawy in command.IdsSprawy)
			{
				var sygnatura = await connection.GetAsync<Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy>(idSprawy);
				var adnotacja = new Overlord.DAL.KK.Models.DomainEntities.Adnotacja { Id_sprawa = idSprawy, Opis = command.Tresc, Nr_stanowiska = -1, Uzytkownik = "brak" };
				adnotacja.Id_adnotacja = await connection.InsertAsync(adnotacja);
				await histTrans.AddHistoryRecordInsertAsync(adnotacja, mainDbVersion, "InsertAdnotacjaKK.IdContext.Id_adnotacja=" + adnotacja.Id_adnotacja, inserted, sygnatura);
				++ile;
			}
			// The commit is reached only after every case has been inserted.
			await context.CommitAllTransactionsAsync();
			return FunctionResult<int>.Success(ile);
		}
	}
}
