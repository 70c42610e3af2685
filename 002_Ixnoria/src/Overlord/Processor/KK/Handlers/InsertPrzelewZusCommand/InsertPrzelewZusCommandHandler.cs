/*
 * Records an outgoing ZUS transfer paid out of a creditor's advance in an enforcement case, then
 * writes the matching cash-book entry, cost rows and a transfer row. The case is found through the
 * scanned document id carried in the command. The case must be active and must hold an advance
 * payment with enough money left, otherwise the handler returns a successful FunctionResult whose
 * Result holds a failure code, and nothing is inserted. Three contexts (main, Porta, history) are
 * opened with transactions in one scope. The cash-book entry is inserted first because the cost
 * rows and the Porta row need its id. History records are queued during the inserts, run
 * afterwards, and then every transaction is committed together.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Data;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Zusilla.KsiegowanieTool.MivetiaModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand
{
	/// <summary>
	/// Lists the table names used by this handler; the raw SQL below reads "sprawy", "dokumenty
	/// skanowane", "pozostale informacje" and "ksiega pieniezna".
	/// </summary>
	[UsedTables("ksiega pieniezna", "sprawy", "dokumenty skanowane", "pozostale informacje")]
	internal class InsertPrzelewZusCommandHandler : KKCommandTaskHandlerBase<Tasks.InsertPrzelewZusCommand, IInsertPrzelewZusCommandResult>, ILoggable
	{
		/// <summary>
		/// Read once per execution, so every history record from one call carries the same
		/// modification date.
		/// </summary>
		private readonly IClock _clock;

		/// <summary>
		/// Each pair is (UstawaKod, PrzepisKod) for the charged cost of the transfer itself;
		/// CreateNke writes the first part to Artykul and the second to IdPrzepis. The UKK pair is
		/// used when the case's DataTaksy is detected as UKK, and the other pair in all other
		/// cases.
		/// </summary>
		private static readonly ( short UstawaKod, short PrzepisKod ) KOD_PRZELEWU_UKK = ( 5106, 384 );
		private static readonly ( short UstawaKod, short PrzepisKod ) KOD_PRZELEWU_UOKSIE = ( 4062, 248 );

		/// <summary>
		/// Same layout as the transfer pairs, used for the separate charge of the transfer fee and
		/// chosen by the same UKK test.
		/// </summary>
		private static readonly ( short UstawaKod, short PrzepisKod ) KOD_OPLATY_UKK = ( 5108, 386 );
		private static readonly ( short UstawaKod, short PrzepisKod ) KOD_OPLATY_UOKSIE = ( 4060, 280 );

		/// <summary>
		/// The factory, update manager and history service go to the base class, which exposes them
		/// as _dbOperationContextFactory and _historyService; only the clock is kept here.
		/// </summary>
		public InsertPrzelewZusCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService, IClock clock)
			: base(
				dbOperationContextFactory,
				entityUpdateManager,
				historyService
			)
		{
			this._clock = clock;
		}

		public override async Task<FunctionResult<IInsertPrzelewZusCommandResult>> ExecuteTaskAsync(Tasks.InsertPrzelewZusCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			this.Log(nameof(ExecuteTaskAsync));

			DateTime now = this._clock.Now;

			using IScopedDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory = this._dbOperationContextFactory.CreateScope();

			// All three contexts come from the same scope, so the single
			// CommitAllTransactionsAsync near the end covers the main, Porta and history databases
			// alike.
			IDbOperationContext contextMain = await dbOperationContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			IDbOperationContext contextPorta = await dbOperationContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToPortaDatabase());
			IDbOperationContext contextHist = await dbOperationContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());

			// The history transaction is registered as a scoped member, and
			// CommitHistoryRecordsAsync is handed over as its commit step, so its records are
			// committed along with the scope.
			IKKHistoryTransaction historyTransaction = await dbOperationContextFactory.AddScopedMemberAsync(() => this._historyService.BeginHistoryTransactionAsync(contextHist), ht => ht.CommitHistoryRecordsAsync(), true);

			// Each insert adds a deferred history write here instead of writing at once. The queue
			// runs only after the last insert, in the order the entities were inserted.
			List<Func<Task>> addHistoryActions = new List<Func<Task>>();

			this.Log(" ComputeKodPrzelewu");

			// The action identifier in the command carries the scanned document's id. That id is
			// also stored as the owner id of the charged costs in CreateAndInsertNke.
			int idDokumentuSkanowanego = new KKSkanZusThirdPartyID(command.IdCzynnosci).DokumentySkanowaneId;


			// The case is the one the scanned document belongs to. The join brings in "pozostale
			// informacje" columns alongside the case row. Only the first matching row is used.
			Sprawy sprawa = ( await contextMain.QueryAsync<Sprawy>("SELECT * FROM sprawy LEFT JOIN \"pozostale informacje\" ON (sprawy.\"id pozostala informacja\" = \"pozostale informacje\".\"id pozostala info\") WHERE sprawy.\"id sprawy\" = (SELECT \"id sprawa\" FROM \"dokumenty skanowane\" WHERE \"id dokumenty skanowane\" = @IdDokumentuSkanowanego)", new { IdDokumentuSkanowanego = idDokumentuSkanowanego }) ).FirstOrDefault();

			// No case row means the document id pointed nowhere. The result is still a Success
			// wrapper, and the code inside it tells the caller why nothing was booked.
			if (sprawa == null)
			{
				this.Log("sprawa do przelewu ZUS nie istnieje");
				return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult() { Result = EInsertPrzelewZusCommandResult.Failure_SprawaNotExists });
			}

			// The detected act decides both code pairs chosen just below.
			bool isUKK = EUstawa.UKK == UstawaSprawyKomorniczejDetector.DetectEUstawaBasedOnDataTaksy(sprawa.DataTaksy);

			( short UstawaKod, short PrzepisKod ) kodPrzelewu = isUKK ? KOD_PRZELEWU_UKK : KOD_PRZELEWU_UOKSIE;
			( short UstawaKod, short PrzepisKod ) kodOplaty = isUKK ? KOD_OPLATY_UKK : KOD_OPLATY_UOKSIE;


			// A set suspension date wins over the closure method, so a suspended case counts as
			// Zawieszona even if SposobZamkniecia would map to something else.
			StatusSprawy sosStansprawy = new StatusSprawy()
			{
				StanGlownySprawy_FromDB = sprawa.DataZawieszenia != null ? EStanSprawy.Zawieszona : StanSprawyConverter.Convert(sprawa.SposobZamkniecia)
			};

			// Only a case whose resulting status reads Czynna may proceed; suspended or closed
			// cases stop here with their own failure code.
			if (sosStansprawy.SposobZakonczenia_StanAktualnySprawy_FromDB != ESposobZakonczeniaSprawy.Czynna)
			{
				this.Log("Sprawa nie jest czynna");
				return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult() { Result = EInsertPrzelewZusCommandResult.Failure_SprawaNotCzynna });
			}


			this.Log("Sprawa na właściwej instancji OK");


			int idSprawa = sprawa.IdSprawy;
			// The cash-book year is taken from the booking date and is used for numbering.
			short rokKsiegi = (short)command.DataKsiegowania.Year;

			// The number is the year's highest "numer ksiegi" plus one. The query is not limited
			// to this case, so numbering runs across the whole cash book for that year.
			int numerKsiegi = await GetNewNumerKspForCurrentYear(contextMain, rokKsiegi);


			this.Log(" GetAllWplatyNaZaliczkeInSprawa");

			// Only entries paid by the creditor as an advance are candidates to fund the transfer.
			FixedKsp[] wplatyNaZaliczke = await GetAllWplatyNaZaliczkeInSprawa(contextMain, sprawa);

			if (wplatyNaZaliczke.Length == 0)
			{
				this.Log("Brak wpłaty");
				return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult() { Result = EInsertPrzelewZusCommandResult.Failure_LackOfZaliczka });
			}

			this.Log("Wpłata na zaliczkę istnieje");


			// Among the advances, the one with the most money left is chosen to pay for the
			// transfer.
			WplataZaliczkiWithSplatyKosztow wplataZaliczki = await GetWplataZaliczkiWithSplatyKosztow(contextMain, idSprawa, wplatyNaZaliczke);


			// The fee is optional; when the command has none, IsOplataPresent is false and the
			// total equals the transfer amount.
			KwotyPrzelewuData kwotyPrzelewu = new KwotyPrzelewuData(command.KwotaPrzelewu, command.OplataZaPrzelew);


			this.Log($"Sprawa isUKK:{isUKK},kinderKods:({kodPrzelewu.UstawaKod},{kodOplaty.UstawaKod}) " +
					 $"\r\nKwotaPrzelewu:{kwotyPrzelewu.KwotaPrzelewu} OplataPrzelewu:{(kwotyPrzelewu.IsOplataPresent ? kwotyPrzelewu.OplataZaPrzelew.ToString() : "BRAK")}" +
					 $"\r\nSaldoWplaty:{wplataZaliczki.Przychod} Rozchody:{wplataZaliczki.Rozchod} ");


			// The transfer alone must fit in what is left of the chosen advance. Example: with 100
			// left and a transfer of 120, the call stops with Failure_NotEnoughMoney.
			if (wplataZaliczki.KwotaPozostala < kwotyPrzelewu.KwotaPrzelewu)
			{
				this.Log("Brak srodkow na zaliczce");
				return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult() { Result = EInsertPrzelewZusCommandResult.Failure_NotEnoughMoney });
			}

			bool isPlatnoscPrzelewuZPobraneOplatyPrzezZus = false;
			// Example: 100 left, transfer 95 and fee 10. The transfer fits (100 ≥ 95), but the
			// total of 105 does not, so the flag is set. When the flag is set, the fee is still
			// charged but is not collected from the advance.
			if (wplataZaliczki.KwotaPozostala < kwotyPrzelewu.KwotaRazem && kwotyPrzelewu.IsOplataPresent)
			{
				isPlatnoscPrzelewuZPobraneOplatyPrzezZus = true;
				this.Log("Brak srodkow na zaliczce, ale oplata przelewu pobrana");
			}


			this.Log(" wasz znak");
			// Null when the case has no linked "pozostale informacje" row; the value is passed on
			// unchanged to the Porta row.
			string waszZnak = await GetWaszZnak(contextMain, sprawa);


			this.Log(" Inserting KsiegaPieniezna");

			// The entry's outflow is always the combined transfer and fee. It links back to the
			// chosen advance entry through IdKsiegaPienieznaPierwotna.
			KsiegaPieniezna ksp = await CreateAndInsertKsp(command, mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, rokKsiegi, numerKsiegi, wplataZaliczki.Ksp, kwotyPrzelewu.KwotaRazem);


			this.Log(" Inserting NaliczoneKosztyEgzekucji and PobraneKosztyEgzekucji ...");

			// The charged transfer cost is tied to the new cash-book entry and uses the scanned
			// document id as its owner id.
			NaliczoneKosztyEgzekucji nkePrzelew = await CreateAndInsertNke(command, sprawa.IdSprawy, idDokumentuSkanowanego, kwotyPrzelewu.KwotaPrzelewu, mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, kodPrzelewu, ksp);

			this.Log(" Inserting PobraneKosztyEgzekucji");

			// Collects the whole transfer amount against the charge just inserted, booked on the
			// same cash-book entry.
			PobraneKosztyEgzekucji pkePrzelew = await CreateAndInsertPke(command, sprawa.IdSprawy, kwotyPrzelewu.KwotaPrzelewu, mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, ksp, nkePrzelew);


			// Stays null when there is no fee or when the fee is not collected from the advance.
			PobraneKosztyEgzekucji pkeOplata = null;
			if (kwotyPrzelewu.IsOplataPresent)
			{
				// When the advance cannot cover the fee, the fee charge is inserted without a
				// cash-book link; CreateAndInsertNke then passes a null entry id.
				KsiegaPieniezna ksiegaZPobraniemOplaty = isPlatnoscPrzelewuZPobraneOplatyPrzezZus ? null : ksp;

				this.Log("Backoffice - wysyłamy do urzedu pocztowego\nbez dodatkowej adnotacji o oplacie\n(Komornik zawsze płaci)");

				NaliczoneKosztyEgzekucji nkeOplata = await CreateAndInsertNke(command, sprawa.IdSprawy, idDokumentuSkanowanego, kwotyPrzelewu.OplataZaPrzelew, mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, kodOplaty, ksiegaZPobraniemOplaty);

				// The fee is collected only when the remaining advance covers both the transfer
				// and the fee.
				if (!isPlatnoscPrzelewuZPobraneOplatyPrzezZus)
				{
					this.Log("Dodajemy pobor oplaty");
					pkeOplata = await CreateAndInsertPke(command, sprawa.IdSprawy, kwotyPrzelewu.OplataZaPrzelew, mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, ksp, nkeOplata);
				}
			}


			this.Log(" Inserting Porto");

			// Goes to the Porta database, not the main one. It needs the inserted entry's id,
			// number and year, so it must come after CreateAndInsertKsp.
			Porta porta = await CreateAndInsertPorta(command, mainDbVersion, now, contextPorta, historyTransaction, addHistoryActions, sprawa, waszZnak, ksp);

			this.Log(" Adding history records");

			// Runs the queued history writes in insertion order: entry, transfer charge, transfer
			// collection, then any fee rows, then the Porta row.
			foreach (var action in addHistoryActions)
				await action();



			this.Log("CommitAllTransactionsAsync...");

			// Commits every context opened in this scope. Until this point, none of the inserts
			// above are committed.
			await dbOperationContextFactory.CommitAllTransactionsAsync();


			this.Log("Success");

			// IdKsp is the id returned when the new cash-book entry was inserted.
			return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
			{
				Result = EInsertPrzelewZusCommandResult.Success,
				IdKsp = ksp.IdKsiegaPieniezna
			});
		}


		/// <summary>
		/// Returns the highest "numer ksiegi" booked in the given year plus one. Example: the highest
		/// is 41, so 42 is returned. If no row exists, MAX yields NULL, that value is filtered out,
		/// and 1 is returned.
		/// </summary>
		private static async Task<int> GetNewNumerKspForCurrentYear(IDbOperationContext contextMain, int rokKsiegi)
		{
			// MAX returns one row, whose value is NULL when the year has no entries yet; that is
			// why the element type is nullable.
			IEnumerable<int?> nnumeryKsigiInSprawaRok = await contextMain.QueryAsync<int?>(GetRawQuery_HighestNumerKsiegiPienieznej(rokKsiegi));

			int[] numeryKsigiInSprawaRok = nnumeryKsigiInSprawaRok
				.Where(x => x.HasValue)
				.Select(x => x.Value)
				.ToArray();

			// With the NULL filtered out the array is empty, and numbering starts from 0 + 1.
			int numerBaseEpmty = numeryKsigiInSprawaRok.Any() ? numeryKsigiInSprawaRok.First() : 0;

			return numerBaseEpmty + 1;
		}

		private static string GetRawQuery_HighestNumerKsiegiPienieznej(int rokKsiegi)
		{
			return $@"
			SELECT MAX(""numer ksiegi"")
			FROM ""ksiega pieniezna""
			WHERE ""rok ksiegi"" = {rokKsiegi}
		";
		}

		/// <summary>
		/// Loads every cash-book entry of the case and passes them through
		/// RozksiegowaniaKspFixer.Fix. It keeps only the results whose payer kind is
		/// WierzycielNaZaliczke. May return an empty array, which the caller treats as a missing
		/// advance.
		/// </summary>
		static async Task<FixedKsp[]> GetAllWplatyNaZaliczkeInSprawa(IDbOperationContext contextMain, Sprawy sprawa)
		{
			int idSprawy = sprawa.IdSprawy;
			IEnumerable<KsiegaPieniezna> wplatyNieodprwadzonaPrzychody = await contextMain.GetAsync<KsiegaPieniezna>(ksp => ksp.IdSprawa == idSprawy);

			FixedKsp[] wplatyNieodprwadzonaPrzychody_Fixed = RozksiegowaniaKspFixer.Fix(wplatyNieodprwadzonaPrzychody);

			FixedKsp[] wplatyNaZaliczke = wplatyNieodprwadzonaPrzychody_Fixed
					.Where(ksp => ksp.Ksp.GetRodzajWplacajacego() == EKtoWplacaKK.WierzycielNaZaliczke)
					.ToArray();

			return wplatyNaZaliczke;
		}

		/// <summary>
		/// Returns the waszzn column of the case's "pozostale informacje" row. Returns null when
		/// the case has no such link or the query gives no row; when several rows come back, the
		/// first is used.
		/// </summary>
		static async Task<string> GetWaszZnak(IDbOperationContext contextMain, Sprawy sprawa)
		{
			string waszZnak = null;

			if (sprawa.IdPozostalaInformacja != null)
			{
				IEnumerable<string> waszZnaki = await contextMain.QueryAsync<string>(GetRawQuery_WaszZnak((int)sprawa.IdPozostalaInformacja));

				if (waszZnaki.Any())
					waszZnak = waszZnaki.First();
			}

			return waszZnak;
		}

		private static string GetRawQuery_WaszZnak(int idPozostalaInformacja)
		{
			return $@"
			SELECT waszzn 
			FROM ""pozostale informacje""
			WHERE ""id pozostala info"" = {idPozostalaInformacja}
		";
		}


		/// <summary>
		/// For each advance, what is left equals its Przychod minus the sum of collected costs
		/// booked on any of the entry ids from GetAllKspIds. Example: Przychod 500 with collected
		/// costs of 120 and 80 leaves 300. The advance with the most money left is returned.
		/// </summary>
		static async Task<WplataZaliczkiWithSplatyKosztow> GetWplataZaliczkiWithSplatyKosztow(IDbOperationContext contextMain, int idSprawy, FixedKsp[] wplatyNaZaliczke)
		{
			IEnumerable<PobraneKosztyEgzekucji> pobraneKoszty = await contextMain.GetAsync<PobraneKosztyEgzekucji>(pke => pke.IdSprawa == idSprawy);

			( FixedKsp ksp, PobraneKosztyEgzekucji[] pke, double przychod, double rozchod, double kwotaPozostala )[] wplatyNaZaliczke_WithSplatyKosztow = wplatyNaZaliczke
					.Select(wplata =>
					{
						int[] allIds = wplata.GetAllKspIds();


						// Collected costs without an entry id are skipped, because they cannot
						// belong to any advance.
						PobraneKosztyEgzekucji[] pobraneKosztyForCurrentKsp = pobraneKoszty
							.Where(pke => pke.IdKsiegaPieniezna.HasValue && allIds.Contains(pke.IdKsiegaPieniezna.Value))
							.ToArray();

						double przychod = wplata.Ksp.Przychod.GetValueOrDefault();
						double rozchod = pobraneKosztyForCurrentKsp.Any() ? pobraneKosztyForCurrentKsp.Sum(pke => pke.Kwota.GetValueOrDefault()) : 0;

						double kwotaPozostala = przychod - rozchod;


						return ( wplata, pobraneKosztyForCurrentKsp, przychod, rozchod, kwotaPozostala );
					})
					.ToArray();

			// First throws on an empty sequence; the caller has already returned when no advance
			// exists. When two advances have the same amount left, the earlier one in input order
			// wins, because the ordering is stable.
			var maxWplataZaliczki = wplatyNaZaliczke_WithSplatyKosztow
				.OrderByDescending(x => x.kwotaPozostala)
				.First();

			FixedKsp fixedKsp = maxWplataZaliczki.ksp;

			PobraneKosztyEgzekucji[] pke_fixedKsp = maxWplataZaliczki.pke;
			double przychod_fixedKsp = maxWplataZaliczki.przychod;
			double rozchod_fixedKsp = maxWplataZaliczki.rozchod;
			double kwotaPozostala_fixedKsp = maxWplataZaliczki.kwotaPozostala;

			return new WplataZaliczkiWithSplatyKosztow(fixedKsp, pke_fixedKsp, przychod_fixedKsp, rozchod_fixedKsp, kwotaPozostala_fixedKsp);
		}

		/// <summary>
		/// Holds the chosen advance, its collected costs, its income, its total outflow and the
		/// amount still left.
		/// </summary>
		private class WplataZaliczkiWithSplatyKosztow
		{
			public WplataZaliczkiWithSplatyKosztow(FixedKsp ksp, PobraneKosztyEgzekucji[] pke, double przychod, double rozchod, double kwotaPozostala)
			{
				Ksp = ksp;
				Pke = pke;
				Przychod = przychod;
				Rozchod = rozchod;
				KwotaPozostala = kwotaPozostala;
			}

			public FixedKsp Ksp { get; }
			public PobraneKosztyEgzekucji[] Pke { get; }

			public double Przychod { get; }
			public double Rozchod { get; }
			public double KwotaPozostala { get; }
		}

		/// <summary>
		/// Converts the command amounts to double for comparison with the advance balances.
		/// </summary>
		private class KwotyPrzelewuData
		{
			public KwotyPrzelewuData(decimal kwotaPrzelewu, decimal? oplataZaPrzelew)
			{
				IsOplataPresent = oplataZaPrzelew != null;
				// A missing fee becomes 0. Example: transfer 95.50 with no fee gives a total of
				// 95.50; with a fee of 5 it gives 100.50. The sum is taken in decimal before the
				// conversion to double.
				oplataZaPrzelew = oplataZaPrzelew ?? 0.0m;

				KwotaPrzelewu = (double)kwotaPrzelewu;
				OplataZaPrzelew = (double)oplataZaPrzelew;
				KwotaRazem = (double)(kwotaPrzelewu + oplataZaPrzelew.Value);
			}

			public double KwotaPrzelewu { get; }
			public double OplataZaPrzelew { get; }
			public double KwotaRazem { get; }

			public bool IsOplataPresent { get; }
		}

		/// <summary>
		/// Builds the entry, inserts it into the main database, stores the returned id on the
		/// entity and queues its history record.
		/// </summary>
		private async Task<KsiegaPieniezna> CreateAndInsertKsp(
			Tasks.InsertPrzelewZusCommand command,
			string mainDbVersion,
			DateTime now,
			IDbOperationContext contextMain,
			IKKHistoryTransaction historyTransaction,
			List<Func<Task>> addHistoryActions,
			Sprawy sprawa,
			int rokKsiegi,
			int nrKsiegi,
			FixedKsp Ksp,
			double kwotaRazem)
		{
			// The creditor and debtor ids are left null. The original advance entry supplies the
			// text reference and the IdKsiegaPienieznaPierwotna link.
			KsiegaPieniezna ksp = CreateKsp(sprawa.IdSprawy, (short)rokKsiegi, nrKsiegi, command.DataKsiegowania, kwotaPrzelewu: kwotaRazem, idWierzyciela: null, idDluznika: null, Ksp.Ksp);

			ksp.IdKsiegaPieniezna = await contextMain.InsertAsync(ksp);

			addHistoryActions.Add(GetHistoryAction(historyTransaction, ksp, mainDbVersion, $"Dodano wpłatę Mivetia {ksp.NumerKsiegi}/{ksp.RokKsiegi}", now, sprawa));

			return ksp;
		}
		/// <summary>
		/// Builds an outflow-only entry: Rozchod, SumaRozchodu and WydatkiGotowkowe carry the
		/// amount, and Saldo is its negative. TrescOperacji cites the original entry as number and
		/// the last two digits of its year, so that year must be set and at least four characters
		/// long.
		/// </summary>
		private KsiegaPieniezna CreateKsp(int idSprawy, short rokKsiegi, int numerksiegi, DateTime dataKsiegowania, double kwotaPrzelewu, int? idWierzyciela, int? idDluznika, KsiegaPieniezna ksiegaPienieznaPierwotna)
		{
			return new KsiegaPieniezna
			{
				IdKsiegaPieniezna = 0,
				IdSprawa = idSprawy,
				RokKsiegi = rokKsiegi,
				NumerKsiegi = numerksiegi,
				DataKsiegowania = dataKsiegowania,
				TrescOperacji = $"Opłata za przelew {ksiegaPienieznaPierwotna.NumerKsiegi}/{ksiegaPienieznaPierwotna.RokKsiegi.Value.ToString().Substring(2, 2)}",
				DataWplaty = dataKsiegowania,
				RodzajWplaty = 90,

				NumerDowodu = string.Empty,
				SumaPrzychodu = 0,
				SumaRozchodu = kwotaPrzelewu,
				Przychod = 0,
				Rozchod = kwotaPrzelewu,
				Saldo = kwotaPrzelewu * -1.0,
				OplataStala = 0,
				OplataStosunkowa = 0,
				RyczaltKancelaryjny = 0,
				WydatkiGotowkowe = kwotaPrzelewu,
				ZaPrzejazd = 0,
				Wierzyciel = 0,
				Zus = 0,
				KolumnaDodatkowa = 0,
				ZwrotZaliczki = 0,
				DrobnePozostalosci = 0,
				ZwrotOplatPocztowych = 0,
				Depozyt = 0,
				Pozostalosc = 0,
				Dluznik = 0,
				ZwrotZaliczkiBezsk = 0,
				KtoWplaca = -1,
				Adwokat = 0,
				DrukujPotwierdzenie = false,
				IdOsobaWplacajaca = 0,
				Vat = 0,
				IdPobranePodatki = 0,
				Uww = 0,
				ZaPrzejazdWi = 0,
				InneWi = 0,
				WprOper = "aatp",
				WprIdOsoba = null,
				TypOplatyStos = 15,
				Nfal = 0,
				SkadKwota = 0,
				Sad = 0,
				StornoNr = -1,
				StornoRok = -1,
				IdWierzyciel = idWierzyciela,
				IdDluznik = idDluznika,
				ZwrotOplatyStalej = 0,
				StawkaVat = 23,
				OdprowadzanyVat = false,
				Waluta = "PLN",
				Kurs = 1.0,
				DataKursu = null,
				KwotaWaluta = 0,
				ZwrotOplatyStalejSad = 0,
				ProcentProwizji = 0,
				Prowizja = 0,
				CzyGotowka = false,
				ZaliczkaCel = 3,
				InicjalnaZaliczka = false,
				NaOplateZVatWiZagr = true,
				IdKsiegaPienieznaPierwotna = ksiegaPienieznaPierwotna.IdKsiegaPieniezna,
				CzyPlanPodzialu = false,
				WplataPlanPodzialu = 0,
				RozlStornoNr = -1,
				RozlStornoRok = -1,
				WplataZArt31 = false,
				IdModyfikowal = null,
				IdKsiegaPienieznaZwrot = 0,
				Uwagi = string.Empty,
				IdKwitElektroniczny = 0
			};
		}

		/// <summary>
		/// Returns a closure over the entity and history transaction; nothing is written until the
		/// closure is awaited in ExecuteTaskAsync.
		/// </summary>
		private Func<Task> GetHistoryAction<T>(IKKHistoryTransaction historyTransaction, T entity, string mainDbVersion, string desc, DateTime modificationDate, SygnaturaSprawy sprawa) where T : class, IDatabaseEntity
		{
			return () => historyTransaction.AddHistoryRecordInsertAsync(entity, mainDbVersion, desc, modificationDate, sprawa);
		}


		/// <summary>
		/// Inserts one charged cost, keeps the returned id on the entity and queues its history
		/// record. The entry may be null, which leaves the cost without a cash-book link.
		/// </summary>
		private async Task<NaliczoneKosztyEgzekucji> CreateAndInsertNke(
			Tasks.InsertPrzelewZusCommand command,
			int idSprawy,
			int idCzynnosci,
			double naliczonaKwota,
			string mainDbVersion,
			DateTime now,
			IDbOperationContext contextMain,
			IKKHistoryTransaction historyTransaction,
			List<Func<Task>> addHistoryActions,
			Sprawy sprawa,
			( short UstawaKod, short PrzepisKod ) artykul,
			KsiegaPieniezna ksp)
		{
			NaliczoneKosztyEgzekucji nke = CreateNke(ksp?.IdKsiegaPieniezna, idSprawy, idCzynnosci, command.DataKsiegowania, naliczonaKwota, artykul);

			nke.IdNaliczoneKosztyEgzekucji = await contextMain.InsertAsync(nke);

			addHistoryActions.Add(GetHistoryAction(historyTransaction, nke, mainDbVersion, $"Do kosztow tabeli dodano wpis {nke.IdNaliczoneKosztyEgzekucji}", now, sprawa));

			return nke;
		}
		/// <summary>
		/// The tuple is split across two columns: Artykul gets UstawaKod and IdPrzepis gets
		/// PrzepisKod. IdWlasciciela receives whatever id the caller passes, here the scanned
		/// document id.
		/// </summary>
		private NaliczoneKosztyEgzekucji CreateNke(int? idKsp, int idSprawy, int idCzynnosci, DateTime dataKosztu, double naliczonaOplata, ( short UstawaKod, short PrzepisKod ) artykul)
		{
			return new NaliczoneKosztyEgzekucji()
			{
				IdNaliczoneKosztyEgzekucji = 0,
				IdKsiegaPieniezna = idKsp,
				IdSprawa = idSprawy,
				Data = dataKosztu,
				KwotaRoszczenia = 0,
				TypOplaty = 0,
				NaliczonaOplata = naliczonaOplata,
				Artykul = artykul.UstawaKod,
				Opis = "INSERTED from NET Core",
				Typ = 1,
				IdDluznik = 0,
				IdWierzyciel = 0,
				IdPrzepis = artykul.PrzepisKod,
				NiePomnStos = false,
				DataUprawomocnienia = null,
				IdZapytanieKir = 0,
				VatKwota = 0,
				IdNierWSpr = 0,
				JakiVat = false,
				Ezajecie = false,
				DataPlatnosci = null,
				IdentyfikatorOud = null,
				IdWlasciciela = idCzynnosci,
				TypWlasciciela = 0
			};
		}


		/// <summary>
		/// Both the entry and the charged cost are dereferenced, so neither may be null. The
		/// history text quotes the id of the linked charged cost.
		/// </summary>
		private async Task<PobraneKosztyEgzekucji> CreateAndInsertPke(Tasks.InsertPrzelewZusCommand command, int idSprawy, double pobranaKwota, string mainDbVersion, DateTime now, IDbOperationContext contextMain, IKKHistoryTransaction historyTransaction, List<Func<Task>> addHistoryActions, Sprawy sprawa, KsiegaPieniezna ksp, NaliczoneKosztyEgzekucji nke)
		{
			PobraneKosztyEgzekucji pke = CreatePke(nke.IdNaliczoneKosztyEgzekucji, ksp.IdKsiegaPieniezna, idSprawy, command.DataKsiegowania, pobranaKwota);

			pke.IdPobraneKosztyEgzekucji = await contextMain.InsertAsync(pke);

			addHistoryActions.Add(GetHistoryAction(historyTransaction, pke, mainDbVersion, $"Do kosztow tabeli pobrano wpis {pke.IdNaliczoneKosztyEgzekucji}", now, sprawa));

			return pke;
		}
		/// <summary>
		/// Ties the collection to both its charge and the entry. The caller always passes the same
		/// amount as the charge, so the charge counts as fully paid.
		/// </summary>
		private PobraneKosztyEgzekucji CreatePke(int idNke, int idKsp, int idSprawy, DateTime dataKosztu, double kwota)
		{
			return new PobraneKosztyEgzekucji
			{
				IdPobraneKosztyEgzekucji = 0,
				IdNaliczoneKosztyEgzekucji = idNke,
				IdKsiegaPieniezna = idKsp,
				Data = dataKosztu,
				Kwota = kwota,
				IdSprawa = idSprawy,
				Vat = 0,
				JakiVat = false,
				ZaliczkaCel = 0,
				IdKsiegaPienieznaPierwotna = 0
			};
		}


		/// <summary>
		/// The amounts are taken straight from the command rather than from KwotyPrzelewuData, so
		/// Oplata stays null when no fee was given. The case type has to map to an ETypSprawy,
		/// because .Value is read on the result.
		/// </summary>
		private async Task<Porta> CreateAndInsertPorta(Tasks.InsertPrzelewZusCommand command, string mainDbVersion, DateTime now, IDbOperationContext contextPorta, IKKHistoryTransaction historyTransaction, List<Func<Task>> addHistoryActions, Sprawy sprawa, string waszZnak, KsiegaPieniezna ksp)
		{
			Porta porta = CreatePorta(ksp.IdKsiegaPieniezna, sprawa.IdSprawy, (short)sprawa.TypSprawy, (short)sprawa.RokSprawy, (int)sprawa.NumerSprawy, (int)ksp.NumerKsiegi, (int)ksp.RokKsiegi, command.DataKsiegowania, (double)command.KwotaPrzelewu, (double?)command.OplataZaPrzelew, command.DluznikInfo, ETypSprawyExtensions.GetETypSprawyFromRawTypeKancelariaKomornika((short)sprawa.TypSprawy).Value, command.NumerRachunkuZus, command.NadawcaPrzelewuInfo, command.OdbiorcaPrzelewuInfo, ksp.TrescOperacji, waszZnak);

			porta.Id = await contextPorta.InsertAsync(porta);

			addHistoryActions.Add(GetHistoryAction(historyTransaction, porta, mainDbVersion, $"Dodano przelew do portalu IdPorto: {porta.Id}", now, sprawa));

			return porta;
		}

		private Porta CreatePorta(
			int idKsp, 
			int idSprawy, 
			short typSprawy, 
			short rokSprawy, 
			int numerSprawy, 
			int numerKsp, 
			int rokKsp, 
			DateTime dataKsiegowania, 
			double kwotaPrzelewu, 
			double? oplataZaPrzelew, 
			IDluznikInfoBasic dluznikInfo, 
			ETypSprawy typSprawyEnum, 
			string numerRachunkuZus, 
			INadawcaPrzelewuInfo nadawcaPrzelewuInfo, 
			IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo,
			string trescOperacji,
			string waszZnak)
		{
			// Gives the case number followed by the last two digits of the case year, so rokSprawy
			// needs at least three digits.
			string strSprawaFormated = $"{numerSprawy}/{rokSprawy.ToString().Substring(2, 2)}";
			string sprawaTyp = $"{typSprawyEnum}/{strSprawaFormated}";

			// Tytul1 joins the three debtor names with spaces and trims only the ends; with an
			// empty middle name, "A", "" and "B" gives "A  B" with two spaces. Every Poczta field
			// repeats the matching Miejscowosc.
			Porta porta = new Porta()
			{
				Id = -1, // to be set from insert
				IdPorto = 0,
				IdKsiega = idKsp,
				IdKsiegaPorta = 0,
				IdSprawa = idSprawy,
				TypPorta = 0,
				Status = 2,
				Zaznaczenie = true,
				SprawaTyp = typSprawy,
				SprawaNumer = strSprawaFormated,

				KsiegaNumer = numerKsp,
				KsiegaRok = rokKsp,
				DataKsg = dataKsiegowania,

				DataWpl = dataKsiegowania,
				DataWysylki = dataKsiegowania,
				DataWyciagu = null,
				NumerWyciagu = null,
				Kwota = kwotaPrzelewu,
				Oplata = oplataZaPrzelew,
				OstatnioDrukowane = false,

				IdOsoba = odbiorcaPrzelewuInfo.IdUczestnikaOsobyThirdParty,
				Tytul1 = (dluznikInfo.Nazwa1 + " " + dluznikInfo.Nazwa2 + " " + dluznikInfo.Nazwa3).Trim(),
				Tytul2 = $"{sprawaTyp} {numerKsp}/{rokKsp.ToString().Substring(2, 2)}",
				Tytul3 = $"Nr r-k ZUS {numerRachunkuZus}",
				Tytul4 = null,

				NadawcaNazwa1 = nadawcaPrzelewuInfo.Nazwa1,
				NadawcaNazwa2 = nadawcaPrzelewuInfo.Nazwa2,
				NadawcaLokacja = 1,
				NadawcaUlica = nadawcaPrzelewuInfo.Adres.Ulica,
				NadawcaNumer = nadawcaPrzelewuInfo.Adres.NumerBudynkuLokalu,
				NadawcaMiejscowosc = nadawcaPrzelewuInfo.Adres.Miejscowosc,
				NadawcaKod = nadawcaPrzelewuInfo.Adres.KodPocztowy,
				NadawcaPoczta = nadawcaPrzelewuInfo.Adres.Miejscowosc,

				NadawcaBankNazwa = nadawcaPrzelewuInfo.BankInfo.NazwaBanku,
				NadawcaBankLokacja = 1,
				NadawcaBankUlica = nadawcaPrzelewuInfo.BankInfo.Adres.Ulica,
				NadawcaBankNumer = nadawcaPrzelewuInfo.BankInfo.Adres.NumerBudynkuLokalu,
				NadawcaBankMiejscowosc = nadawcaPrzelewuInfo.BankInfo.Adres.Miejscowosc,
				NadawcaBankKod = nadawcaPrzelewuInfo.BankInfo.Adres.KodPocztowy,
				NadawcaBankPoczta = nadawcaPrzelewuInfo.BankInfo.Adres.Miejscowosc,

				NadawcaKtoreKonto = false,
				NadawcaBankNrRach = nadawcaPrzelewuInfo.BankInfo.NumerRachunku,

				OdbiorcaNazwa1 = odbiorcaPrzelewuInfo.Nazwa1,
				OdbiorcaNazwa2 = odbiorcaPrzelewuInfo.Nazwa2,
				OdbiorcaLokacja = 1,
				OdbiorcaUlica = odbiorcaPrzelewuInfo.Adres.Ulica,
				OdbiorcaNumer = odbiorcaPrzelewuInfo.Adres.NumerBudynkuLokalu,
				OdbiorcaMiejscowosc = odbiorcaPrzelewuInfo.Adres.Miejscowosc,
				OdbiorcaKod = odbiorcaPrzelewuInfo.Adres.KodPocztowy,
				OdbiorcaPoczta = odbiorcaPrzelewuInfo.Adres.Miejscowosc,

				OdbiorcaBankNazwa = odbiorcaPrzelewuInfo.BankInfo.NazwaBanku,
				OdbiorcaBankLokacja = 1,
				OdbiorcaBankUlica = odbiorcaPrzelewuInfo.BankInfo.Adres.Ulica,
				OdbiorcaBankNumer = odbiorcaPrzelewuInfo.BankInfo.Adres.NumerBudynkuLokalu,
				OdbiorcaBankMiejscowosc = odbiorcaPrzelewuInfo.BankInfo.Adres.Miejscowosc,
				OdbiorcaBankKod = odbiorcaPrzelewuInfo.BankInfo.Adres.KodPocztowy,
				OdbiorcaBankPoczta = odbiorcaPrzelewuInfo.BankInfo.Adres.Miejscowosc,

				OdbiorcaBankNrRach = odbiorcaPrzelewuInfo.BankInfo.NumerRachunku,

				NumerSprawy = numerSprawy,
				RokSprawy = rokSprawy,
				TrescOperacji = trescOperacji,
				KtoWplaca = -1,
				IdMasWierz = null,
				Usunieto = false,
				Usunal = null,
				DataUsuniecia = null,
				CzyPrzelewSkarbowy = null,
				WaszZnak = waszZnak,
				Waluta = "PLN",
				Swift = null,
				SwiftKorespondenta = null,
				PrzelewSkarbowyTyp = 0
			};

			return porta;
		}
	}
}
