using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.Data;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Overlord.Processor.KK.Handlers.Base
{
	/// <summary>
	/// The activity inserts of the facade: a note activity in czynnosci and its text in the pisma
	/// database of the activity's year, linked both ways, with one history entry for each.
	/// </summary>
	internal abstract class KKInsertCzynnoscCommandHandlerBase<TCommand> : KKCommandTaskHandlerBase<TCommand, CzynnoscId>
		where TCommand : InsertCzynnoscCommandBase
	{
		protected KKInsertCzynnoscCommandHandlerBase(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
			: base(dbOperationContextFactory, entityUpdateManager, historyService)
		{ }

		public override async Task<FunctionResult<CzynnoscId>> ExecuteTaskAsync(TCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			// One timestamp is shared by both history records.
			var dataUtworzenia = DateTime.Now;
			using var scope = _dbOperationContextFactory.CreateScope();
			var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// The pisma database is chosen by the activity's year, not the current year. An
			// activity dated in an earlier year is written to that year's database.
			var contextPisma = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToPismaDatabase(command.DataCzynnosci.Year));
			var contextHist = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
			// The history transaction is registered with the scope so that its records are
			// committed together with the scope's transactions.
			var ht = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), ht => ht.CommitHistoryRecordsAsync(), true);

			var sygnatura = await contextMain.GetAsync<SygnaturaSprawy>(command.NoSprawy);
			// IdPismo starts at 0 because the pisma row needs IdCzynnosc first. The UPDATE below
			// fills it in.
			var czynnosci = new Czynnosci
			{
				Czynnosc = command.NazwaCzynnosci,
				DataBazy = command.DataCzynnosci,
				DataCzynnosci = command.DataCzynnosci,
				Typ = (byte)ETypCzynnosci.Notatka,
				SymbolPracownik = "particulier",
				NumerCzynnosci = 0,
				IdPismo = 0,
				IdSprawa = command.NoSprawy,
				Uuid = Guid.NewGuid(),
			};
			czynnosci.IdCzynnosc = await contextMain.InsertAsync(czynnosci);

			var pismo = new Pisma
			{
				Sz = 250,
				TrescPisma = command.TrescNotatki.ToByteArrayUTF8(),
				RodzajPisma = 0,
				IdSprawa = command.NoSprawy,
				IdCzynnosc = czynnosci.IdCzynnosc,
				Opis = sygnatura.ToSygnaturaSprawy().ToString()
			};
			pismo.IdPismo = await contextPisma.InsertAsync(pismo);
			czynnosci.IdPismo = pismo.IdPismo;
			// This back-link must follow the pisma insert. Without it the activity keeps IdPismo 0
			// in the database.
			await contextMain.ExecuteAsync("UPDATE czynnosci SET [id pismo] = @IdPismo WHERE [id czynnosc] = @IdCzynnosc", new { czynnosci.IdPismo, czynnosci.IdCzynnosc });

			// Each history record carries the id of the other row, so either row leads to its
			// pair.
			await ht.AddHistoryRecordInsertAsync(czynnosci, mainDbVersion, $"Wstawiono czynność \"{czynnosci.IdCzynnosc}\"", dataUtworzenia, sygnatura, EKkHistoryTypModyfikacji.Inne, null, pismo.IdPismo);
			await ht.AddHistoryRecordInsertAsync(pismo, mainDbVersion, $"Wstawiono pismo \"{pismo.IdPismo}\"", dataUtworzenia, sygnatura, EKkHistoryTypModyfikacji.Inne, null, czynnosci.IdCzynnosc);
			// Nothing in the three databases is committed before this point, so a failure earlier
			// leaves no half-linked rows.
			await scope.CommitAllTransactionsAsync();

			return FunctionResult<CzynnoscId>.Success(new CzynnoscId(czynnosci.IdCzynnosc));
		}
	}
}
