/*
 * Completes a case's third-party debtors and bank account numbers from a command. ExecuteTaskAsync
 * first loads a snapshot: the persons already linked through receivables to the case's debtor, and
 * that debtor's account numbers. It then handles each input third-party debtor, then each account
 * number, one after another. Third-party debtors are matched against the snapshot by name, PESEL
 * and REGON; a matched person may get its type-3 address updated, and a missing link row is
 * created along with a new receivable. Account numbers go on only when a bank is found and the
 * case has a debtor, and may create an account or attach the number to one. Every insert or update
 * queues a deferred history action in a shared list.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Utils;
using Microsoft.EntityFrameworkCore;
using Optional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{

    [UsedTables("osoby", "dodatkowe dane osob", "adresy", "adresy", "konta", "numer rachunku", "dluznicy")]
    internal partial class CompleteTrzeciodluznicyCommandHandler :
        KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {
		/// <summary>
		/// Supplies the single timestamp written to every row and history entry in one command run.
		/// </summary>
		private readonly Ixnoria.Utils.IClock _clock;
		/// <summary>
		/// Decides whether an input PESEL is kept for matching and creation; a number it rejects is
		/// replaced by null.
		/// </summary>
		private readonly Ixnoria.Common.Validators.Interfaces.IPeselValidator _peselValidator;
		/// <summary>
		/// Fetches person data by identifiers when a third-party debtor is not yet in the case.
		/// </summary>
		private readonly Ixnoria.Overlord.Processor.Common.IRecursiveDataByIdentifiersDownloader _recursiveDataByIdentifiersDownloader;
		/// <summary>
		/// Decides whether an incoming address differs from a stored type-3 address and builds the
		/// modification used to update it.
		/// </summary>
		private readonly Ixnoria.Overlord.Processor.Common.IAdresComparer _adresComparer;
		/// <summary>
		/// Resolves the bank for an account number; a null result makes that number fail without
		/// any database change.
		/// </summary>
		private readonly GetBankByNumerRachunkuQueryHandler _getBankByNumerRachunkuQueryHandler;
        /// <summary>
        /// Only the base services go to the base class; the remaining dependencies are kept in
        /// fields for the per-item handlers.
        /// </summary>
        public CompleteTrzeciodluznicyCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKKHistoryService historyService,
			Ixnoria.Utils.IClock clock, Ixnoria.Common.Validators.Interfaces.IPeselValidator peselValidator, Ixnoria.Overlord.Processor.Common.IRecursiveDataByIdentifiersDownloader recursiveDataByIdentifiersDownloader, Ixnoria.Overlord.Processor.Common.IAdresComparer adresComparer, GetBankByNumerRachunkuQueryHandler getBankByNumerRachunkuQueryHandler)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
				_clock = clock;
				_peselValidator = peselValidator;
				_recursiveDataByIdentifiersDownloader = recursiveDataByIdentifiersDownloader;
				_adresComparer = adresComparer;
				_getBankByNumerRachunkuQueryHandler = getBankByNumerRachunkuQueryHandler;
		}

        /// <summary>
        /// Takes one context and one timestamp and reads the existing snapshot once. It then
        /// processes third-party debtors and account numbers strictly in input order, each awaited
        /// before the next. The snapshot is not refreshed between items, so a person linked by an
        /// earlier item is not in it for a later one. Per-item failures are returned as failed
        /// result entries rather than exceptions, so the call succeeds even if every item failed.
        /// </summary>
        public override async Task<FunctionResult<ICompleteTrzeciodluznicyResult>> ExecuteTaskAsync(
            CompleteTrzeciodluznicyCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // The same context is passed to every helper, so all added entities and queries of one
            // command share its change tracking.
            var context = DbOperationContextFactory.CreateDbOperationContext();
            // Read once so all rows and history entries of this command carry an identical
            // modification time.
            var now = _clock.Now;

            // Throws if the case has no debtor, so nothing below runs for such a case.
            var (existingTrzeciodluznikInSprawa, existingRachunekInSprawa) = await GetExistingTrzeciodluznicyAsync(command.IdSprawy, context);

            var trzeciodluznicyResult = new List<TrzeciodluznikResult>();
            foreach (var trzeciodluznik in command.Trzeciodluznicy)
            {
                // The history transaction, history list and report builder come from the base
                // class and are shared by all items.
                var result = await HandleOneTrzeciodluznikAsync(trzeciodluznik, existingTrzeciodluznikInSprawa, context, HistoryTransaction, HistoryOperationsList, now, command.Sprawa, mainDbVersion, command, ReportBuilder);
                trzeciodluznicyResult.Add(result);
            }

            var rachunkiBankoweResult = new List<RachunekBankowyResult>();
            foreach (var rachunek in command.RachunekBankowy)
            {
                // Account numbers are handled only after all third-party debtors.
                var result = await HandleOneRachunekAsync(rachunek, existingRachunekInSprawa, context, HistoryTransaction, HistoryOperationsList, now, command.Sprawa, mainDbVersion, command, command.Dluznik, ReportBuilder);
                rachunkiBankoweResult.Add(result);
            }

            // Result arrays keep input order, one entry per input item, failed ones included.
            return CreateSuccessResult(new
            {
                Trzeciodluznicy = trzeciodluznicyResult.ToArray(),
                RachunkiBankowe = rachunkiBankoweResult.ToArray()
            });
        }

        /// <summary>
        /// Returns early with a failure when the identification helper reports the person as
        /// already in the case. Otherwise it cleans PESEL and REGON, looks for a matching person in
        /// the snapshot, and either creates a person or updates the stored type-3 address. Finally
        /// it makes sure a link row exists for the case, the debtor, the person and the type
        /// derived from Funkcja.
        /// </summary>
        private async Task<TrzeciodluznikResult> HandleOneTrzeciodluznikAsync(
            ITrzeciodluznikInput trzeciodluznik, Osoby[] uczestnicyTrzeciodluznikowInSprawa,
            IDbOperationContext context, 
            IKKHistoryTransaction historyTransaction, 
            List<Func<Task>> historyOperationsList, 
            DateTime now, 
            SygnaturaSprawy sprawa,
            string mainDbVersion,
            CompleteTrzeciodluznicyCommand command,
            Ixnoria.Utils.ReportBuilder reportBuilder)
        {
            var adres = trzeciodluznik.Adres;
            // Serialized only for the warning message below.
            var adressJson = adres.ToJson();

            var identifiedYetConducted = CalculationOsobaProperties.GetIdentifiedIdOsoby(trzeciodluznik, uczestnicyTrzeciodluznikowInSprawa);
            if (identifiedYetConducted != null)
            {
                // First expects the id returned above to belong to one of the passed participants;
                // otherwise it throws.
                var conductedUc = uczestnicyTrzeciodluznikowInSprawa.First(x => x.IdOsoby == identifiedYetConducted);
                logger.Warn($"Taka osoba (właściciel rachunku) jest już w sprawie. Zaktualizuj jej adres. Id {conductedUc.IdOsoby}, Nazwa: {conductedUc.ToName()}, adres nowy: {adressJson}");

                // Nothing is written to the database on this path.
                return TrzeciodluznikResult.FailedBecauseYetIdentified(adres);
            }

            var nazwa = trzeciodluznik.Nazwa?.Trim();
            // A missing IsFizyczna is treated as a natural person.
            var isFizyczna = trzeciodluznik.IsFizyczna ?? true;
            var pesel = trzeciodluznik.Pesel;
            // Clearing an invalid PESEL here means it is neither used for matching nor sent to the
            // identifier download.
            if (_peselValidator.IsValid(pesel) == false) pesel = null;

            var regon = trzeciodluznik.Regon;

            // Only a digits-only value exactly 9 characters long is kept as REGON; anything else,
            // including null input, ends as null. For example, an input that yields 9 digits keeps
            // those digits, while one yielding 14 digits becomes null.
            var regonDigits = regon?.OnlyDigits();
            if (string.IsNullOrWhiteSpace(regonDigits) == false && regonDigits.Length == 9)
            {
                regon = regonDigits;
            }
            else
            {
                regon = null;
            }

            // The match requires the name, PESEL and REGON to be equal. It compares against the
            // cleaned PESEL and REGON above.
            var trzeciodluznikOsoba = (uczestnicyTrzeciodluznikowInSprawa ?? Enumerable.Empty<Osoby>())
                .FirstOrDefault(x => x.Nazwisko?.Equals(nazwa) == true &&
                                    string.Equals(x.DodatkoweDaneOsob?.Pesel, pesel) &&
                                    string.Equals(x.DodatkoweDaneOsob?.Regon, regon));


            // Index 0 can be overwritten once a person is created. If none is, FirstOrDefault
            // yields null and OfType drops the null before reporting.
            var createdOsobaInfoList = new List<OsobaInfo>() { null }; // element na wypadek pustej listy
            // A null match gives the default id, which selects the creation branch below.
            var trzeciodluznikOsobaId = trzeciodluznikOsoba?.IdOsoby ?? default;
            if (trzeciodluznikOsobaId == default)
            {
                //Dluznicy3 nie istnieje w sprawie, trzeba go dodać

                var uczestnicyByIdentifiers = await GetUczestnicyByIdentifiers(context, pesel, null, regon);

                // An empty download result is turned into an exception instead of a failed result.
                if (uczestnicyByIdentifiers is null || uczestnicyByIdentifiers.Length == 0)
                {
					throw new InvalidOperationException("CompleteTrzeciodluznicy: GetUczestnicyByIdentifiers nie może być puste");
                }

                // Only the first downloaded record is used to fill a missing type flag and name.
                OsobaInfo trzeciodluznikInfo = GetOsobaInfoFromDownloadResult(mainDbVersion, command, uczestnicyByIdentifiers[0]);
                if (isFizyczna == default) isFizyczna = trzeciodluznikInfo.IsFizyczna;
                if (nazwa is null) nazwa = trzeciodluznikInfo.Nazwa;


                var (osoba3Dluznik, dodatkoweDaneOsob3Dluznik, adresy3Dluznik, osobaInfo) =
                    await CreateAndInsertUczestnikAsync(adres, nazwa, isFizyczna, now, pesel, null, regon,
                    context, historyTransaction, historyOperationsList, mainDbVersion, sprawa,
                    command.IdDluznika, ConvertTypTrzeciodluznika(trzeciodluznik.Funkcja) ?? 1);

                createdOsobaInfoList[0] = osobaInfo;
                trzeciodluznikOsoba = osoba3Dluznik;
            } else
            {
                // Read without tracking; only a type-3 address of the matched person is
                // considered, and with none the address is left alone.
                var adresOsoby = await context.Adresy.AsNoTracking().FirstOrDefaultAsync(x => x.IdOsoby == trzeciodluznikOsobaId && x.TypAdresu == 3);

                if (adresOsoby != null && _adresComparer.Are3DluznikAdresesTheSame(adres, adresOsoby) == false)
                {
                    var modifications = _adresComparer.ProduceModification(adres);
                    var oldAdres = TableModelExtensions.ConvertToTableModel(adresOsoby);
                    var idAdresu = adresOsoby?.IdAdresu ?? 0;
                    // The modification is wrapped as an Option that has a value only when
                    // non-null, then applied over the stored address values.
                    var newInputAdres = oldAdres.UpdateFromCommand(modifications.SomeNotNull());

                    // Writes the six address columns straight to the row with that IdAdresu, using
                    // the merged values.
                    var rowChanged = await context.Adresy
                        .Where(x => x.IdAdresu == idAdresu)
                        .UpdateAsync(existingRecord => new Adresy
                        {
                            TypAdresu = newInputAdres.TypAdresu,
                            Kod = newInputAdres.Kod,
                            Miasto = newInputAdres.Miasto,
                            Ulica = newInputAdres.Ulica,
                            Nrdomu = newInputAdres.Nrdomu,
                            Nrlokalu = newInputAdres.Nrlokalu,
                        });

                    // Runs after the update, so the history entry is built from the address as
                    // read at that point.
                    await UpdateAdresOsobyAsync(mainDbVersion, context, historyTransaction, historyOperationsList, now, sprawa, trzeciodluznik, idAdresu);
                }
            }


            // Funkcja is converted by priority order; when no known type is present the link type
            // defaults to 1.
            var typTrzeciodluznikaInt = ConvertTypTrzeciodluznika(trzeciodluznik.Funkcja) ?? 1;

            // An existing link counts only when case, person, debtor and link type all match; the
            // same person with another type gets its own link.
            var trzeciodluznikInSprawa = await context.Trzeciodluznicy
                .FirstOrDefaultAsync(x => x.IdSprawy == command.IdSprawy &&
                                     x.IdOsoby == trzeciodluznikOsobaId &&
                                     x.IdDluznika == command.Dluznik.IdDluznika &&
                                     x.TypuTrzeciegoDluznika == typTrzeciodluznikaInt);

            var addTrzeciodluznikToSprawa = false;
            if (trzeciodluznikInSprawa is null)
            {
                addTrzeciodluznikToSprawa = true;
                // The new link gets its type set after creation, since the creation helper does
                // not take it.
                trzeciodluznikInSprawa = await CreateAndInsert3DluznikAsync(command.IdSprawy, command.IdDluznika, trzeciodluznikOsobaId, now, context, historyTransaction, historyOperationsList, mainDbVersion, sprawa, trzeciodluznik.Ubezpieczenie);
                trzeciodluznikInSprawa.TypuTrzeciegoDluznika = typTrzeciodluznikaInt;
                logger.Info($"Dodano nowy wpis w sprawie, doczepiając trzeciodluznika Id {trzeciodluznikOsobaId} do sprawy Id {command.IdSprawy} jako powiązanie z dłużnikiem Id {command.IdDluznika}");
            }

            // The created person info is null when the person already existed; the flag tells
            // whether a link row was added.
            var result = new TrzeciodluznikResult(trzeciodluznikInSprawa?.IdWierzytelnosci, createdOsobaInfoList.FirstOrDefault(), addTrzeciodluznikToSprawa);

            // Reports only persons created in this call; the array is empty when none were.
            await HandleReportAction(reportBuilder, createdOsobaInfoList.OfType<OsobaInfo>().ToArray());

            return result;
        }

        /// <summary>
        /// Funkcja odpowiedzialna za robienie nowych wpisów w bazie danych dla rachunku.
        /// Sprawdza również czy nie ma dobrowolnych zajęc w tym rachunku i bierze dluznika jako sprawdzanego.
        /// Jeśli rachunek jest tylko mini-rachunkiem przy dobrowolnym zajęciu, tworzony jest osobny account.
        /// Jeśli jest to nowy rachunek tworzony jest account i powiązane z nim numer rachunku.
        /// Trzecim warunkiem jest fakt gdy mój rachunek był w 1 koncie a chcę go dodać do drugiego.
        /// Wtedy dodaję do nowego konta wpis z numerem rachunku.
        /// </summary>
        private async Task<RachunekBankowyResult> HandleOneRachunekAsync(
            string rachunek, NumerRachunku[] KontaBankoweInSprawa,
            IDbOperationContext context, 
            IKKHistoryTransaction historyTransaction, 
            List<Func<Task>> historyOperationsList, 
            DateTime now, 
            SygnaturaSprawy sprawa, 
            string mainDbVersion,
            CompleteTrzeciodluznicyCommand command,
            Osoby dluznik,
            Ixnoria.Utils.ReportBuilder reportBuilder)
        {
            // The number is used exactly as given for the bank lookup, matching, inserts and the
            // Krbs lookup.
            var cleanRachunek = rachunek;
            var bank = await _getBankByNumerRachunkuQueryHandler.GetBankByRachunek(context, cleanRachunek);

            if (bank is null)
            {
                logger.Warn($"Nie znaleziono banku po rachunku: {cleanRachunek}");
                return RachunekBankowyResult.FailedBecauseBankNotFound();
            }

			// This id from the command's debtor is stored on inserted account numbers, while the
			// case's debtor read below keys the accounts themselves.
			var idDluznika = dluznik?.IdDluznikaOsoby;
            // Uses the first debtor row of the case; its IdDluznikaOsoby selects which accounts
            // are examined.
            var idSprawyIdDluznika = context.Dluznik.FirstOrDefault(x => x.IdSprawy == command.IdSprawy);
            var idDluznikaOsoby = idSprawyIdDluznika?.IdDluznikaOsoby ?? default;



            // Fails before any insert when the case has no debtor row or its person id is unset.
            if (idSprawyIdDluznika?.IdDluznika is null || idSprawyIdDluznika?.IdDluznikaOsoby == default)
            {
                logger.Warn($"RACHUNEK//: Nie znaleziono dluznika dla sprawy :{command.IdSprawy}. Innymi słowy: Nie można powiązac numeru rachunku: {cleanRachunek}");

                return RachunekBankowyResult.FailedBecauseDluznikIsNull();
            }

            // A number already known for the debtor from the snapshot; its IdNr points to the
            // account that holds it.
            var DbybWiazany = KontaBankoweInSprawa
                                .FirstOrDefault(x => x.Nrkonta == cleanRachunek);

            // Type-5 accounts of the debtor decide which creation branch applies below.
            var hasDobrowolne = context.Konta
                .Any(x => x.IdDluznika == idDluznikaOsoby && x.TypKonta == 5);


            var idNumeruRachunku = DbybWiazany?.IdNr;
            // With no known number, IdNr is null and the lookup looks for an account whose IdNr is
            // null.
            var kontoInSprawa = context.Konta.FirstOrDefault(x => x.IdNr == idNumeruRachunku);
            var numerRachunkuAdded = false;

            // With type-5 accounts present, a new standard account and number are created only
            // when the number is not known yet. A known number without an account gets nothing new
            // here.
            if (kontoInSprawa is null && hasDobrowolne)
            {
                var DbybKonta = context.Konta.Where(x => x.IdDluznika == idDluznikaOsoby && x.TypKonta == 5).ToArray();
                if (DbybKonta != null)
                {
                    // Utworzenie mini Konta
                    if (DbybWiazany is null)
                    {

                        (NumerRachunku numerrachunku, Konta konta) =
                             await CreateAndInsertKontoAsync(bank, idDluznika.Value, idDluznikaOsoby, command.IdSprawy, cleanRachunek, now,
                                                            context, historyTransaction, historyOperationsList, mainDbVersion, sprawa);

                        kontoInSprawa = konta;
                        numerRachunkuAdded = true;
                    }
                }
            }
            else if (kontoInSprawa is null)
            {

                (var IdNr, var idKonta) = await CreateAndInsertKontoAsync(bank, idDluznika.Value, idDluznikaOsoby, command.IdSprawy, cleanRachunek, now,
                                                            context, historyTransaction, historyOperationsList, mainDbVersion, sprawa);

                kontoInSprawa = idKonta;

                idNumeruRachunku = IdNr.IdNr;
                numerRachunkuAdded = true;
            }

            // Checks whether any standard account of the debtor already has this number.
            var kontoAlreadyConductedLinked = context.Konta
                .Where(x => x.IdDluznika == idDluznikaOsoby && x.TypKonta == 1)
                .Join(context.NumerRachunku,
                    konto => konto.IdKonta,
                    nr => nr.IdKonta,
                    (konto, nr) => new { konto, nr })
                .Any(x => x.nr.Nrkonta == cleanRachunek);

            
            // Only when the number is neither on a standard account nor just inserted does it look
            // for another standard account in the case, other than kontoInSprawa, whose first
            // number matches.
            if (kontoAlreadyConductedLinked is false && numerRachunkuAdded is false)
            {
                var kontoId = kontoInSprawa?.IdKonta;
                var IdNr = (from dluznikid in context.Dluznik.Where(x => x.IdSprawy == command.IdSprawy)
                            from konta in context.Konta.Where(x => x.IdDluznika == dluznikid.IdDluznikaOsoby && x.TypKonta == 1)
                            where konta.IdKonta != kontoId
                            where cleanRachunek == (from rachunki in context.NumerRachunku
                                                    where rachunki.IdKonta == konta.IdKonta
                                                    select rachunki.Nrkonta)
                                                    .FirstOrDefault()
                            select konta.IdKonta)
                            .FirstOrDefault();

                // When no such account is found, the number is added to kontoInSprawa under the
                // command debtor's id, with its own history entry.
                if (IdNr == null)
                {
					var newkonto = new NumerRachunku
					{
						IdDluznika = idDluznika,
						IdKonta = kontoId,
						Nrkonta = cleanRachunek,
						DataMod = now,
						AktualnoscAktywX = "t",
						AktualnoscWersja = mainDbVersion.AppendVersionIfNeeded()
					};
					await context.NumerRachunku.AddAsync(newkonto);
					historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, newkonto, mainDbVersion, now, sprawa, idDluznika.Value));
                }
            }

            // The result's bank flag is true only when a Krbs row with this number has a non-null
            // NrNrb.
            var krbs = await context.Krbs
                .FirstOrDefaultAsync(x => x.Nrkonta == cleanRachunek);

            var numerNRB = krbs?.NrNrb;
            var wasFromBank = numerNRB != null;

            var result = new RachunekBankowyResult(idNumeruRachunku, wasFromBank);

            // The raw input number is reported whatever branch was taken.
            await HandleReportAction(reportBuilder, rachunek);

            return result;
        }

        /// <summary>
        /// Runs the identifier download through UsingNewContext with fireAndForget set and the
        /// outer context's journal. It logs the returned data as JSON together with the PESEL, NIP
        /// and REGON used, so null identifiers appear empty in the log.
        /// </summary>
        private async Task<OsobaInfo[]> GetUczestnicyByIdentifiers(
            Overlord.Core.Connection.Services.IDbOperationContext context,
            string pesel, string nip, string regon)
        {
            var query = DbOperationContextFactory.UsingNewContext(async _ =>
                (fireAndForget: true, result: await _recursiveDataByIdentifiersDownloader.DownloadAndBuildAsync(context, pesel, nip, regon)),
            nameof(CompleteTrzeciodluznicyCommandHandler), context.ExecuteOperationJournal
            );

            // The journal info returned alongside the data is not used.
            var (queryResult, queryResultJournalInfo) = await query;

            string termValue = $"pesel {pesel} nip {nip} regon {regon}";
            logger.Info($"Queried data for {nameof(IRecursiveDataByIdentifiersDownloader)} result: {queryResult.ToJson()}. With {termValue}.");

            return queryResult;
        }

        /// <summary>
        /// Builds the snapshot used for matching: the case's first debtor, its third-party links in
        /// the case, the distinct non-null receivable ids of those links, and the persons owning
        /// those receivables. Persons come with extra data and addresses; the debtor's account
        /// numbers are loaded too. Throws when the case has no debtor.
        /// </summary>
        private async Task<(Osoby[], NumerRachunku[])> GetExistingTrzeciodluznicyAsync(int idSprawy, IDbOperationContext context)
        {
            var idDluznikaOsoby = context.Dluznik
                            .Where(x => x.IdSprawy == idSprawy)
                            .Select(x => x.IdDluznikaOsoby)
                            .FirstOrDefault();


            // A missing debtor is an exception here, unlike the failed result returned per account
            // number.
            if (idDluznikaOsoby is null || idDluznikaOsoby == default)
            {
                logger.Warn($"TRZECIODLUZNICY: Próba detekcji trzeciodluznicy, nie znaleziono dluznika po id sprawy {idSprawy}");
                throw new Exception("id Dluznika Osoby powinien istnieć w sprawie");
            }

            var trzeciodluznik = await context.Trzeciodluznicy
                .Where(x => x.IdSprawy == idSprawy)
                .Where(x => x.IdDluznika == idDluznikaOsoby)
                .ToArrayAsync();

            // Links without a receivable are skipped; duplicates are removed before the id list is
            // used in the query.
            var idWierzytelnosci = trzeciodluznik.Select(x => x.IdWierzytelnosci)
                .Distinct().Where(x => x is not null).Select(x => (int)x).ToArray();

            var wierzytelnosci = await context.Wierzytelnosci
                .Where(x => idWierzytelnosci.Contains(x.IdWierzytelnosci))
                .Select(x => x.IdOsoby)
                .Distinct()
                .ToArrayAsync();


            // Projected into new detached objects, so later edits to them are not tracked by the
            // context.
            var uczestnicyInSprawa = await context.Osoby
                .Where(x => wierzytelnosci.Contains(x.IdOsoby))
                .Include(x => x.DodatkoweDaneOsob)
                .Include(x => x.Adresy)
                .AsNoTracking()
                .Select(x => new Ixnoria.Overlord.DAL.KK.Models.DomainEntities.Osoby
                {
                    IdOsoby = x.IdOsoby,
                    IdDluznikaOsoby = x.IdDluznikaOsoby,
                    Nazwisko = x.Nazwisko,
                    Imie = x.Imie,
                    DataMod = x.DataMod,
                    KsStatus = x.KsStatus,
                    IdWlasciciel = x.IdWlasciciel,
                    AktualnoscAktywX = x.AktualnoscAktywX,
                    AktualnoscWersja = x.AktualnoscWersja,
                    RecordVersion = x.RecordVersion,
                    CreateIpAddress = x.CreateIpAddress,
                    CreateUserName = x.CreateUserName,
                    ModIpAddress = x.ModIpAddress,
                    ModUserName = x.ModUserName,
                    DodatkoweDaneOsob = new Overlord.DAL.KK.Models.DomainEntities.DodatkoweDaneOsob
                    {
                        IdOsoby = x.DodatkoweDaneOsob.IdOsoby,
                        Matka = x.DodatkoweDaneOsob.Matka,
                        Ojciec = x.DodatkoweDaneOsob.Ojciec,
                        Plec = x.DodatkoweDaneOsob.Plec,
                        Pesel = x.DodatkoweDaneOsob.Pesel,
                        DowodOsobisty = x.DodatkoweDaneOsob.DowodOsobisty,
                        Nip = x.DodatkoweDaneOsob.Nip,
                        Regon = x.DodatkoweDaneOsob.Regon,
                        Email = x.DodatkoweDaneOsob.Email,
                        Krs = x.DodatkoweDaneOsob.Krs,
                        AktualnoscAktywX = x.DodatkoweDaneOsob.AktualnoscAktywX,
                        AktualnoscWersja = x.DodatkoweDaneOsob.AktualnoscWersja,
                        CreateIpAddress = x.DodatkoweDaneOsob.CreateIpAddress,
                        CreateUserName = x.DodatkoweDaneOsob.CreateUserName,
                        DataMod = x.DodatkoweDaneOsob.DataMod,
                        ModIpAddress = x.DodatkoweDaneOsob.ModIpAddress,
                        ModUserName = x.DodatkoweDaneOsob.ModUserName,
                        RecordVersion = x.DodatkoweDaneOsob.RecordVersion
                    },
                    Adresy = x.Adresy.Select(a => new Overlord.DAL.KK.Models.DomainEntities.Adresy
                    {
                        IdAdresu = a.IdAdresu,
                        IdOsoby = a.IdOsoby,
                        Kod = a.Kod,
                        TypAdresu = a.TypAdresu,
                        Miasto = a.Miasto,
                        Ulica = a.Ulica,
                        Nrdomu = a.Nrdomu,
                        Nrlokalu = a.Nrlokalu,
                        DataMod = a.DataMod,
                        AktualnoscAktywX = a.AktualnoscAktywX,
                        AktualnoscWersja = a.AktualnoscWersja,
                        RecordVersion = a.RecordVersion,
                        CreateIpAddress = a.CreateIpAddress,
                        CreateUserName = a.CreateUserName,
                        ModIpAddress = a.ModIpAddress,
                        ModUserName = a.ModUserName
                    })
                })
                .ToArrayAsync();

            // Only numbers stored under the debtor's person id are loaded, and they are not
            // filtered by case.
            var numerRachunku = await context.NumerRachunku
                .Where(x => x.IdDluznika == idDluznikaOsoby)
                .Select(x => new Overlord.DAL.KK.Models.DomainEntities.NumerRachunku
                {
                    IdNr = x.IdNr,
                    IdKonta = x.IdKonta,
                    Nrkonta = x.Nrkonta,
                    DataMod = x.DataMod,
                    AktualnoscAktywX = x.AktualnoscAktywX,
                    AktualnoscWersja = x.AktualnoscWersja,
                    CreateIpAddress = x.CreateIpAddress,
                    CreateUserName = x.CreateUserName,
                    ModIpAddress = x.ModIpAddress,
                    ModUserName = x.ModUserName,
                    IdDluznika = x.IdDluznika,
                    RecordVersion = x.RecordVersion,
                    IdOsoby = x.IdOsoby
                })
                
                .ToArrayAsync();

            return (uczestnicyInSprawa, numerRachunku);
        }

        /// <summary>
        /// Reads the address row again by IdAdresu and queues a history update built from its table
        /// model. The entry is built at read time, not when the queued action runs.
        /// </summary>
        private async Task UpdateAdresOsobyAsync(string mainDbVersion,
          IDbOperationContext context,
          IKKHistoryTransaction historyTransaction,
          List<Func<Task>> historyOperationsList,
          DateTime now,
          SygnaturaSprawy sprawa,
          ITrzeciodluznikInput trzeciodluznik,
          int idAdresu)
        {
            var existingAdres = await context.Adresy.FirstOrDefaultAsync(x => x.IdAdresu == idAdresu);
            var tableModel = TableModelExtensions.ConvertToTableModel(existingAdres);
            historyOperationsList.Add(() =>
                historyTransaction?.UpdateEntriesAsync(tableModel.ConvertToDomainModel(), mainDbVersion, now));
        }

        /// <summary>
        /// Returns the created person, its extra data, its address and the report info for a new
        /// third-party debtor.
        /// </summary>
        private static async Task<(Osoby, DodatkoweDaneOsob, Adresy, OsobaInfo)> CreateAndInsertUczestnikAsync(
            IAdres adres, string nazwa, bool isFizyczna, DateTime now,
            string pesel, string nip, string regon,
            IDbOperationContext context,
            IKKHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa,
            int idDluznika,
            int typTrzeciodluznika)
        {
            throw new InvalidOperationException("Nie może zostac stworzony rekord dla trzeciodluznika bez danych trzeciej wierzytelnosci");
        }


        /// <summary>
        /// Adds a receivable for the person with fixed level, circumstance and kind values, then a
        /// link row that points to it through IdWierzytelnosci. It queues history inserts for both,
        /// keyed by the case and the passed debtor id, and returns the link so the caller can set
        /// its type.
        /// </summary>
        private static async Task<Trzeciodluznicy> CreateAndInsert3DluznikAsync(
            int idSprawy, int idDluznika, int idOsoby3Dluznika, DateTime now,
            IDbOperationContext context,
            IKKHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa,
            string kodUbezpieczenia)
        {
            // IdWierzytelnosci is copied into the link before anything is saved, so the link holds
            // whatever value the receivable has at this point.
            var trzeciodluznik = new Ixnoria.Overlord.DAL.KK.Models.DomainEntities.WierzytelnosciKomornicze.Wierzytelnosci
            {
                IdOsoby = idOsoby3Dluznika,
                IdDluznika = idDluznika,
                IdSprawy = idSprawy,
                IdPoziomuspol = 5,
                IdPoziomuwierz = 6,
                IdOkoliczWygasniecia = 51,
                RodzajWierzytelnosci = 1,
                IdNoweAppWierzycielaTest = null,
                Zabezpieczegr4 = "f",
                AktualnoscAktywX = "t",
                AktualnoscWersja = mainDbVersion.AppendVersionIfNeeded(),
                DataMod = now
            };
            await context.Wierzytelnosci.AddAsync(trzeciodluznik);
            // The caller sets the new link's TypuTrzeciegoDluznika.
            var trzeciodluznicy = new Trzeciodluznicy
            {
                IdOsoby = idOsoby3Dluznika,
                IdSprawy = idSprawy,
                IdDluznika = idDluznika,
                IdWierzytelnosci = trzeciodluznik.IdWierzytelnosci,
                KodUbezpieczenia = kodUbezpieczenia,
                PoziomEgzekucji = 0x01,
                AktualnoscAktywX = "t",
                AktualnoscWersja = mainDbVersion.AppendVersionIfNeeded(),
                DataMod = now
            };
            await context.Trzeciodluznicy.AddAsync(trzeciodluznicy);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, trzeciodluznik, mainDbVersion, now, sprawa, trzeciodluznik.IdDluznika.Value));
            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, trzeciodluznicy, mainDbVersion, now, sprawa, trzeciodluznik.IdDluznika.Value));

            return trzeciodluznicy;
        }

        /// <summary>
        /// Adds a standard account under the debtor's person id and the bank found for the number,
        /// then an account number referencing that account. It queues history inserts for both
        /// keyed by the person id and returns both entities.
        /// </summary>
        private static async Task<(NumerRachunku numerrachunku, Konta konta)> CreateAndInsertKontoAsync(
            Banki bank, int idDluznika, int idDluznikaOsoby, int idSprawy, string cleanRachunek, DateTime now,
            IDbOperationContext context,
            IKKHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            // The account is keyed by idDluznikaOsoby, while the number below is keyed by
            // idDluznika.
            var konto = new Konta
            {
                IdDluznika = idDluznikaOsoby,
                IdSprawy = idSprawy,
                IdBanku = (int?)bank.IdBanku,
                TypKonta = 1, // 1 'standardowe'
                CzyEmerytura = false,
                AktualnoscAktywX = "t",
                AktualnoscWersja = mainDbVersion.AppendVersionIfNeeded(),
                DataMod = now
            };
            await context.Konta.AddAsync(konto);

            var numerrachunku = new NumerRachunku
            {
                IdDluznika = idDluznika,
                IdKonta = konto.IdKonta,
                Nrkonta = cleanRachunek,
                DataMod = now,
                AktualnoscAktywX = "t",
                AktualnoscWersja = mainDbVersion.AppendVersionIfNeeded()
            };
            await context.NumerRachunku.AddAsync(numerrachunku);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, konto, mainDbVersion, now, sprawa, idDluznikaOsoby));
            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, numerrachunku, mainDbVersion, now, sprawa, idDluznikaOsoby));

            return (numerrachunku, konto);
        }


        /// <summary>
        /// Wraps a history insert into a deferred delegate so it can be queued and run later. The
        /// entity, version, date, case id and debtor id are captured at call time.
        /// </summary>
        private static Func<Task> GetHistoryActionInsert<T>(
            IKKHistoryTransaction historyTransaction, T entity, string mainDbVersion, DateTime modificationDate, SygnaturaSprawy sprawa, int idDluznika)
            where T : class, IDatabaseEntity
        {
            return () => historyTransaction?.InsertEntriesAsync(entity, mainDbVersion, modificationDate, idSprawy: sprawa.IdSprawy, idDluznika: idDluznika);
        }

        /// <summary>
        /// Picks one link type from a set by fixed priority: employer 1, pension or ZUS benefit 2,
        /// property rights 8, receivable 9, bank 6, and null when none match. For example, a set
        /// holding both Bank and Pracodawca yields 1. The array must not be null, since Contains is
        /// called on it.
        /// </summary>
        private int? ConvertTypTrzeciodluznika(ETypTrzeciodluznika[] typyTrzeciodluznika)
        {
            if (typyTrzeciodluznika.Contains(ETypTrzeciodluznika.Pracodawca)) { return 1; }
            if (typyTrzeciodluznika.Contains(ETypTrzeciodluznika.EmeryturyRenty) || typyTrzeciodluznika.Contains(ETypTrzeciodluznika.ZasilekZUS)) { return 2; }
            if (typyTrzeciodluznika.Contains(ETypTrzeciodluznika.PrawaMajatkowe)) { return 8; }
            if (typyTrzeciodluznika.Contains(ETypTrzeciodluznika.Wierzytelnosc)) { return 9; }
            if (typyTrzeciodluznika.Contains(ETypTrzeciodluznika.Bank)) { return 6; }

            return null;
        }
    }
}
