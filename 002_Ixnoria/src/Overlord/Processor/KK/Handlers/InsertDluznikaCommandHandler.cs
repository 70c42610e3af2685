using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// Adds the outside debtor as a person (osoby with its identifiers in dodatkowe dane osob) and
	/// makes it a debtor of the case; a person with a PESEL is a natural person.
	/// </summary>
	[UsedTables("dodatkowe dane osob", "osoby", "dluznicy")]
	internal class InsertDluznikaCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
		: KKCommandTaskHandlerBase<InsertDluznikaCommand, int>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		/// <summary>
		/// The insert order matters. The dodatkowe dane osob row comes first because osoby stores
		/// its id, and osoby comes before dluznicy because dluznicy stores IdOsoby. Returns the new
		/// dluznicy id.
		/// </summary>
		public override async Task<FunctionResult<int>> ExecuteTaskAsync(InsertDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			// One timestamp serves DataWprOsoby, DataOstZmiany and both history records, so they
			// match exactly.
			var teraz = DateTime.Now;
			using var scope = _dbOperationContextFactory.CreateScope();
			var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			var contextHist = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
			var ht = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), ht => ht.CommitHistoryRecordsAsync(), true);
			var sygnatura = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);

			var dane = new DodatkoweDaneOsob { Pesel = command.Dluznik.Pesel, Nip = command.Dluznik.Nip, Regon = command.Dluznik.Regon };
			dane.IdDodatkoweDaneOsob = await context.InsertAsync(dane);
			// OsobaFizyczna is true only when Pesel has a non-whitespace character. A null, empty
			// or blank Pesel makes the person non-natural even when Nip and Regon are also empty.
			var osoba = new Osoby
			{
				Nazwa1 = command.Dluznik.Nazwa1,
				Nazwa2 = command.Dluznik.Nazwa2,
				IdDodatkoweDaneOsob = dane.IdDodatkoweDaneOsob,
				OsobaFizyczna = !string.IsNullOrWhiteSpace(command.Dluznik.Pesel),
				DataWprOsoby = teraz,
				DataOstZmiany = teraz
			};
			osoba.IdOsoby = await context.InsertAsync(osoba);
			var dluznik = new TinyDluznicy { IdSprawa = command.IdSprawy, IdOsoba = osoba.IdOsoby };
			dluznik.IdDluznicy = await context.InsertAsync(dluznik);

			// The dodatkowe dane osob row gets no history record of its own. Its id travels with
			// the person's record instead.
			await ht.AddHistoryRecordInsertAsync(osoba, mainDbVersion, $"Dodano osobę \"{osoba.IdOsoby}\"", teraz, sygnatura, EKkHistoryTypModyfikacji.Inne, dluznik.IdDluznicy, dane.IdDodatkoweDaneOsob);
			await ht.AddHistoryRecordInsertAsync(dluznik, mainDbVersion, $"Dodano dłużnika \"{dluznik.IdDluznicy}\"", teraz, sygnatura, EKkHistoryTypModyfikacji.Inne, dluznik.IdDluznicy, osoba.IdOsoby);
			// The main and history transactions are committed only here, after all three inserts
			// and both history records.
			await scope.CommitAllTransactionsAsync();

			return FunctionResult<int>.Success(dluznik.IdDluznicy);
		}
	}
}
