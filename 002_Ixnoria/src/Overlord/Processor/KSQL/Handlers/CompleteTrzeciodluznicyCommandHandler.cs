/*
 * Completes a case's third-party debtors and bank accounts from a command, all inside one database
 * transaction context. ExecuteTaskAsync loads the case and the debtor, resolves the effective
 * employee, and reads the case's existing third parties and bank accounts once; the whole command
 * is rejected if a third party holds a role outside the accepted set. Each incoming third party is
 * then matched to an existing participant or created, and linked to the debtor through a salary or
 * a receivable. Each account number is resolved to a bank and linked to the debtor through a
 * debtor account. Every CreateAndInsert helper adds its entity, queues a history callback in the
 * shared list and commits with the main database version; the queued callbacks are handed to the
 * final commit only after the history validates, and all steps write into one shared report.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Domain.Zus;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Handler uzupełniający dane trzeciodłużników i rachunków bankowych dla sprawy.
    /// </summary>
    [UsedTables("konto_uczestnika", "konto_bankowe", "bank", "konto_bankowe", "uczestnik")]
    internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {
        private readonly IAdresConverter _adresConverter;
        /// <summary>
        /// Looks up participants by the identifiers taken from an incoming third party; the first
        /// participant it returns is reused as it is, with no address comparison.
        /// </summary>
        private readonly IRecursiveDataByIdentifiersDownloader _recursiveDataByIdentifiersDownloader;
        /// <summary>
        /// Classifies each existing third party's address against the converted input address; only
        /// the EqualPersonal and EqualWithStreetAndNoNr results lead to reuse.
        /// </summary>
        private readonly IAdresComparer _adresComparer;
        /// <summary>
        /// Its result only decides whether a warning line is added to the report.
        /// </summary>
        private readonly IPeselValidator _peselValidator;
        /// <summary>
        /// Read once per execution, so every entity created in one run carries the same timestamp.
        /// </summary>
        private readonly IClock _clock;
        /// <summary>
        /// Resolves the employee whose name, id and office are written into the created records and
        /// prefixed to report lines.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        /// <summary>
        /// Resolves a bank from an account number; a null answer turns into an error entry for that
        /// account rather than an exception.
        /// </summary>
        private readonly GetBankByNumerRachunkuQueryHandler _getBankByNumerRachunkuQueryHandler;

        /// <summary>
        /// The first three dependencies go to the base handler, which exposes the context factory
        /// and the history service used by ExecuteTaskAsync.
        /// </summary>
        public CompleteTrzeciodluznicyCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IAdresConverter adresConverter,
            IRecursiveDataByIdentifiersDownloader recursiveDataByIdentifiersDownloader,
            IAdresComparer adresComparer,
            IPeselValidator peselValidator,
            IClock clock,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService,
            GetBankByNumerRachunkuQueryHandler getBankByNumerRachunkuQueryHandler) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _adresConverter = adresConverter;
            _recursiveDataByIdentifiersDownloader = recursiveDataByIdentifiersDownloader;
            _adresComparer = adresComparer;
            _peselValidator = peselValidator;
            _clock = clock;
            _pracownikIxnoriaService = pracownikIxnoriaService;
            _getBankByNumerRachunkuQueryHandler = getBankByNumerRachunkuQueryHandler;
        }

        /// <summary>
        /// Wykonuje uzupełnianie danych trzeciodłużników dla sprawy
        /// </summary>
        /// <param name="command">Komenda zawierająca dane do zaktualizowania.</param>
        /// <param name="mainDbVersion">Wersja głównej bazy danych.</param>
        /// <param name="cancellationToken">Token anulowania zadania.</param>
        /// <returns>Zadanie zwracające informację o sukcesie lub porażce operacji.</returns>
        public override async Task<FunctionResult<ICompleteTrzeciodluznicyResult>> ExecuteTaskAsync(CompleteTrzeciodluznicyCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // Collects one entry per input third party and per input account, in input order,
            // whether that entry holds an error or a success.
            var result = new CompleteTrzeciodluznicyResult();
            var now = _clock.Now;

            // One report is shared by every step, so its text lists the messages in processing
            // order and becomes the success message.
            var reportBuilder = new ReportBuilder();

            try
            {
                // A single transaction context serves the whole run; the using declaration
                // disposes it on every exit, including the exceptions thrown below.
                using var context = DbOperationContextFactory.CreateTransactionContext(x => x.GetKSQLConnectionString());
                // History entries are written through this transaction, which is created from the
                // same context and handed to every queued history callback.
                var historyTransaction = HistoryService.CreateTransactionScopeHistory(context);
                // Deferred history writes: each CreateAndInsert helper appends one callback here
                // instead of writing history at once.
                var historyOperationsList = new List<Func<Task>>();

                // A missing case or debtor aborts the run before anything is added.
                var sprawa = await context.GetEntityByIdAsync<SygnaturaSprawy>(command.IdSprawy)
                     ?? throw new IxnoriaNonCriticalException("Sprawa nie istnieje");

                var dluznik = await context.GetEntityByIdAsync<Uczestnik>(command.DluznikID)
                     ?? throw new IxnoriaNonCriticalException("Dłużnik nie istnieje");

                // The effective employee is resolved from the command's user info within the same
                // context.
                var ixnoria = await _pracownikIxnoriaService.GetEffectivePracownikAsync(command.UserInfo, context);

                // Existing third parties and accounts are read once, before the loops; entities
                // created later in this run are not added to these arrays, so later inputs of the
                // same command are compared only with what existed at the start.
                var (uczestnicyTrzeciodluznikowInSprawa, kontaBankoweInSprawa) = await GetExistingTrzeciodluznicyAsync(command.IdSprawy, context, reportBuilder);

                // Inputs are handled one after another. An address that cannot be converted is
                // recorded as an error and the loop goes on, while any exception aborts the whole
                // command.
                foreach (var trzeciodluznik in command.Trzeciodluznicy)
                {
                    var trzeciodluznikResult = await HandleOneTrzeciodluznikAsync(trzeciodluznik, uczestnicyTrzeciodluznikowInSprawa, context, historyTransaction, historyOperationsList, mainDbVersion, command, sprawa, ixnoria, now, dluznik, reportBuilder);
                    result.Trzeciodluznicy.Add(trzeciodluznikResult);
                }

                // Accounts are handled after all third parties, against the account list loaded at
                // the start.
                foreach (var rachunek in command.KontaBankowe)
                {
                    var rachunekResult = await HandleOneRachunekBankowyAsync(rachunek, kontaBankoweInSprawa, context, historyTransaction, historyOperationsList, mainDbVersion, command, sprawa, ixnoria, now, reportBuilder);
                    result.KontaBankowe.Add(rachunekResult);
                }

                // History is validated before the final commit. On failure, both the context scope
                // and the history scope are disposed explicitly so that neither completes, and the
                // run ends with an exception.
                if ((await HistoryService.ValidateHistory(context)).IsLeft)
                {
                    context.TransactionScope.Dispose();
                    historyTransaction.TransactionScope.Dispose();
                    throw new IxnoriaNonCriticalException("Obiekt nie został poprawnie zaktualizowany. Wycofujemy zmiany.");
                }

                // The final commit receives a callback that runs the queued history operations
                // from the list.
                await context.CommitIxnoriaDbChronosTransaction(() => historyOperationsList.ForEachAsync(p => p()), mainDbVersion);

                // The report text travels with the success result as its message.
                return FunctionResult<ICompleteTrzeciodluznicyResult>.AsSuccess(result, reportBuilder.ToString());
            }
            catch (Exception ex)
            {
                // Every failure, including the non-critical ones thrown above, leaves this method
                // as a IxnoriaNonCriticalException carrying only the original message.
                throw new IxnoriaNonCriticalException(ex.Message);
            }
        }

        /// <summary>
        /// Resolves one incoming third party to a participant (found by identifiers, matched in the
        /// case, or newly created) and, unless that participant is already a third party in the
        /// case, links it to the debtor. An error entry is returned without a third-party id only
        /// when the address cannot be converted.
        /// </summary>
        private async Task<TrzeciodluznikResult> HandleOneTrzeciodluznikAsync(ITrzeciodluznikInput trzeciodluznik, Uczestnik[] uczestnicyTrzeciodluznikowInSprawa, IDbOperationContext context, IKSQLHistoryTransaction historyTransaction, List<Func<Task>> historyOperationsList, string mainDbVersion, CompleteTrzeciodluznicyCommand command, SygnaturaSprawy sprawa, Pracownik ixnoria, DateTime now, Uczestnik dluznik, ReportBuilder reportBuilder)
        {
            var result = new TrzeciodluznikResult();

            // Every report line for this input is prefixed with the employee's name, followed by
            // the participant name and an address or a message.
            void appendReport(string nazwa, string adres) => reportBuilder.AppendInfo($"Dla {ixnoria.Nazwa}, uczestnik {nazwa}, adres {adres}");

            var uczestnicyDluznikow = (await _recursiveDataByIdentifiersDownloader.GetUczestnicyByIdentifiersAsync(Identifiers.FromUczestnik(trzeciodluznik), context));
            // When the lookup returns several participants, only the first is used, in the order
            // the downloader returns them.
            var theChosenOneUczest3Dluznik = uczestnicyDluznikow.FirstOrDefault();
            Uczestnik uczestnikTrzeciodluznika;
            if (theChosenOneUczest3Dluznik is not null)
            {
                uczestnikTrzeciodluznika = theChosenOneUczest3Dluznik;
                // The address is loaded only to build the report line; the participant's data are
                // not changed on this path.
                var uczestnikTrzeciodluznikaAdres = await theChosenOneUczest3Dluznik.Adres.GetResultAsync(context);
                appendReport(trzeciodluznik.Nazwa, $"{uczestnikTrzeciodluznikaAdres.Miejscowosc.Nazwa}, ul. {uczestnikTrzeciodluznikaAdres.Ulica.Nazwa} {uczestnikTrzeciodluznikaAdres.NrDomu} {uczestnikTrzeciodluznikaAdres.NrLokalu}");
            }
            else
            {
                // A null number skips validation. An invalid number only adds a report line, and
                // the same number still reaches the participant created below.
                if (trzeciodluznik.Peselregonnip is not null && _peselValidator.Validate(trzeciodluznik.Peselregonnip) == false)
                {
                    appendReport(trzeciodluznik.Nazwa, $"Numer PESEL/REGON/NIP {trzeciodluznik.Peselregonnip} jest niepoprawny - zostanie wyzerowany");
                }
                // A null conversion result stops this input with an error entry; no participant,
                // salary or receivable is created for it.
                var trzeciodluznikAdresConverted = _adresConverter.Convert(trzeciodluznik.Adres);
                if (trzeciodluznikAdresConverted is null)
                {
                    result.TrzeciodluznikErrors.Add(new(trzeciodluznik.Id, "Nie udało się przekonwertować adresu trzeciodłużnika: " + trzeciodluznik.Adres));
                    return result;
                }
                appendReport(trzeciodluznik.Nazwa, $"{trzeciodluznikAdresConverted.Miejscowosc.Nazwa}, ul. {trzeciodluznikAdresConverted.Ulica.Nazwa} {trzeciodluznikAdresConverted.NrDomu} {trzeciodluznikAdresConverted.NrLokalu}");

                // Every third party already in the case is compared with the converted input
                // address, scoped by the case id.
                var uczestnicyFiltered = uczestnicyTrzeciodluznikowInSprawa.Select(u => (Uczestnik: u, Adres: u.Adres.GetResult(context), Compare: _adresComparer.Compare(command.IdSprawy, trzeciodluznikAdresConverted, u))).ToArray();
                var notEqual = uczestnicyFiltered.Where(x => x.Compare == AdresComparisonResult.NotEqual).Select(a => a.Uczestnik).ToArray();
                var equalPersonal = uczestnicyFiltered.Where(x => x.Compare == AdresComparisonResult.EqualPersonal).Select(a => a.Uczestnik).ToArray();
                var equalWithStreetAndNoNr = uczestnicyFiltered.Where(x => x.Compare == AdresComparisonResult.EqualWithStreetAndNoNr).Select(a => a.Uczestnik).ToArray();
                // A single combined input number is checked against the PESEL, REGON and NIP
                // columns alike, so a company whose NIP equals the input number matches; a null
                // input number never matches.
                var fallback = uczestnicyTrzeciodluznikowInSprawa.FirstOrDefault(u => trzeciodluznik.Peselregonnip is not null && (u.Pesel == trzeciodluznik.Peselregonnip || u.Regon == trzeciodluznik.Peselregonnip || u.Nip == trzeciodluznik.Peselregonnip)); //na koniec dla pewności - porównanie numerów pesel/nip/regon
                // A new participant is created only when no third party already in the case
                // matched the address and none shares the PESEL/REGON/NIP. A third party whose
                // address is not equal does not count as a match.
                if (equalWithStreetAndNoNr.Length is 0 && equalPersonal.Length is 0 && fallback is null)
                {
                    // A person stores the number as PESEL, limited through CutSqlString to 11; any
                    // other type stores the same number as both NIP (10) and REGON (9).
                    var isFizyczna = trzeciodluznik.TrzeciodluznikType == EUczestnikType.Osoba;

                    // The name is passed through CutSqlString with a limit of 200 before the
                    // participant is created.
                    uczestnikTrzeciodluznika = await CreateAndInsertUczestnikAsync(
                        trzeciodluznikAdresConverted,
                        trzeciodluznik.Nazwa.CutSqlString(200),
                        isFizyczna,
                        now,
                        ixnoria,
                        isFizyczna ? trzeciodluznik.Peselregonnip?.CutSqlString(11) : null,
                        !isFizyczna ? trzeciodluznik.Peselregonnip?.CutSqlString(10) : null,
                        !isFizyczna ? trzeciodluznik.Peselregonnip?.CutSqlString(9) : null,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);
                }
                else
                {
                    // An existing third party is chosen in this order: a personal address match, a
                    // match on street with no number, and then an identifier match. Once any of the
                    // three is found, an existing participant is reused and no new one is created.
                    uczestnikTrzeciodluznika = (equalPersonal.Length > 0 ? equalPersonal.First() : null) ?? (equalWithStreetAndNoNr.Length > 0 ? equalWithStreetAndNoNr.First() : null) ?? fallback!;

                    await UpdateUczestnikAsync(
                        mainDbVersion,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        now,
                        sprawa,
                        trzeciodluznik,
                        uczestnikTrzeciodluznika);
                }
            }

            // The comparison uses UczestnikId without regard to case. Participants chosen by
            // address or number come from this same array, so they always land in the else branch.
            // Only a participant found by identifiers outside the case's third parties, or a newly
            // created one, gets a salary or receivable.
            if (uczestnicyTrzeciodluznikowInSprawa.Any(u => string.Equals(uczestnikTrzeciodluznika.UczestnikId, u.UczestnikId, StringComparison.OrdinalIgnoreCase)) == false)
            {
                if (trzeciodluznik.Rodzaj is not null && trzeciodluznik.Rodzaj == ERencistaEmeryt.Czynny && trzeciodluznik.Rodzaj.ToString().Length != 5)
                {
                    appendReport(trzeciodluznik.Nazwa, $"Rodzaj wynagrodzenia ({trzeciodluznik.Rodzaj}) jest niepoprawny - zostanie ustawiony jako EMERYCKIE");
                }

                // A person is linked through a salary with insurance code "pracownicze" (a null
                // Rodzaj defaults to Czynny); any other type is linked through a receivable. In
                // both cases the parent row is created first, because its Id is needed for the
                // debtor link.
                if (trzeciodluznik.TrzeciodluznikType == EUczestnikType.Osoba)
                {
                    var wynagrodzenie = await CreateAndInsertWynagrodzenieAsync(
                        uczestnikTrzeciodluznika.Id,
                        command.DluznikID,
                        command.DataPoczatkowa,
                        "pracownicze",
                        now,
                        ixnoria,
                        trzeciodluznik.Rodzaj ?? ERencistaEmeryt.Czynny,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);

                    // Links the new salary to the debtor from the command's start date.
                    var wynagrodzenieDluznika = await CreateAndInsertWynagrodzenieDluznikaAsync(
                        command.DluznikID,
                        wynagrodzenie.Id,
                        command.DataPoczatkowa,
                        now,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);
                }
                else
                {
                    // Creates the receivable held against the third party, using the employee's
                    // name fields.
                    var wierzytelnosc = await CreateAndInsertWierzytelnoscAsync(
                        uczestnikTrzeciodluznika.Id,
                        ixnoria,
                        now,
                        command.DataPoczatkowa,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);

                    // Links the new receivable to the debtor from the command's start date.
                    var wierzytelnoscDluznika = await CreateAndInsertWierzytelnoscDluznikaAsync(
                        wierzytelnosc.Id,
                        command.DluznikID,
                        command.DataPoczatkowa,
                        now,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);
                }
            }
            else
            {
                // The participant already is a third party in this case, so the debtor is assumed
                // to be linked already and no new link is made.
                appendReport(trzeciodluznik.Nazwa, $"Jest to 3 dłużnik, nie zostanie utworzone wynagrodzenie ani wierzytelność");
            }

            // Setting the third-party id marks success for this input; the error path leaves it
            // unset.
            result.Trzeciodluznik = new(trzeciodluznik.Id);
            return result;
        }

        /// <summary>
        /// Resolves one account number to a bank and links a case account to the debtor, or only
        /// adds a report line when the case already has an account at that bank. An unknown bank
        /// yields an error entry without a Rachunek value.
        /// </summary>
        private async Task<RachunekBankowyResult> HandleOneRachunekBankowyAsync(string rachunek, KontoBankowe[] kontaBankoweInSprawa, IDbOperationContext context, IKSQLHistoryTransaction historyTransaction, List<Func<Task>> historyOperationsList, string mainDbVersion, CompleteTrzeciodluznicyCommand command, SygnaturaSprawy sprawa, Pracownik ixnoria, DateTime now, ReportBuilder reportBuilder)
        {
            var result = new RachunekBankowyResult();

            Bank bank;
            // The query result is assigned and tested for null in one expression. The error
            // message quotes the first eight characters of the number, so a number shorter than
            // eight characters makes Substring throw, and the outer catch turns that into a
            // non-critical exception.
            if ((bank = await _getBankByNumerRachunkuQueryHandler.HandleAsync(new GetBankByNumerRachunkuQuery(rachunek), context)) is null)
            {
                result.Errors.Add("Nie znaleziono banku o numerze rozliczeniowym " + rachunek.Substring(0, 8));
                return result;
            }

            reportBuilder.AppendInfo($"{bank.Nazwa}");

            // Candidates are accounts at the same bank or accounts with a blank number.
            var equalBankOrEmpty = kontaBankoweInSprawa.Where(k => k.BankId == bank.Id || string.IsNullOrWhiteSpace(k.NrKonta)).ToArray();
            // Blank numbers are excluded again here, so a match needs the same bank and an equal
            // number after trimming both sides.
            var equalByAccountNumber = equalBankOrEmpty.Where(k => string.IsNullOrWhiteSpace(k.NrKonta) == false && k.NrKonta.Trim() == rachunek.Trim()).FirstOrDefault();
            // Checks whether the case already has any account at this bank, whatever its number;
            // if so, the account is not added.
            var alreadyExist = kontaBankoweInSprawa.Any(r => r.BankId == bank.Id);

            if (alreadyExist is false)
            {
                if (equalByAccountNumber is null)
                {
                    // A new account is named after the case number (at most 150 characters) in
                    // both name fields, and its number is trimmed and passed through CutSqlString
                    // with a limit of 32.
                    equalByAccountNumber = await CreateAndInsertKontoBankoweAsync(
                        bank.Id,
                        sprawa.NrSprawy.TrimToMaxLength(150),
                        sprawa.NrSprawy.TrimToMaxLength(150),
                        rachunek.Trim().CutSqlString(32),
                        ixnoria,
                        now,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);
                }

                // The debtor is linked to the matched or newly created account from the command's
                // start date.
                var kontoDluznika = await CreateAndInsertKontoDluznikaAsync(
                    equalByAccountNumber.Id,
                    command.DluznikID,
                    command.DataPoczatkowa,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion,
                    now,
                    sprawa);
            }
            else
            {
                // Only the report notes the skip; the account still counts as a success in the
                // result.
                reportBuilder.AppendInfo("Ten bank został przypisany już do dłużnika - nie zostanie wypełniony");
            }

            result.Rachunek = new(rachunek);
            return result;
        }

        /// <summary>
        /// Returns the case's third parties with an accepted role, together with the case's bank
        /// accounts. Before that, it throws when a third party in the case has a role outside the
        /// accepted set, so no change is attempted for such a case.
        /// </summary>
        private async Task<(Uczestnik[] Trzeciodluznicy, KontoBankowe[] KontaBankowe)> GetExistingTrzeciodluznicyAsync(int idSprawy, IDbOperationContext context, ReportBuilder reportBuilder)
        {
            // The only roles under which a participant counts as a third party of this case.
            var uczestnikList = new[] { OslaType.Komornik, OslaType.SamSiebie, OslaType.PelnomocnikDoDoreczenSadowychWewnatrzKraju };

            bool IsQualified(Uczestnik u) => u.IsTrzeciodluznik == true;

            // Checks the participant's rows for this case id only, so roles held in other cases
            // are ignored.
            bool HasOslaType(Uczestnik u, OslaType oslaType) => u.UczestnikSprawies.Any(r => r.SygnaturaSprawyId == idSprawy && r.UczestnikSprawyRoli == oslaType);

            // Loads every participant with at least one row for this case, together with their
            // role collection, which the role checks below read.
            var uczestnicyInSprawy = (await context.GetEntitiesAsync<Uczestnik>(u => u
                            .Include(s => s.UczestnikSprawyRolis)
                            .Where(c => c.UczestnikSprawies.Any(r => r.SygnaturaSprawyId == idSprawy)))).ToArray();

            // A participant qualifies only with an accepted role in this case and the
            // IsTrzeciodluznik flag set to true; a null flag does not qualify.
            var uczestnicyTrzeciodluznicyInSprawy = uczestnicyInSprawy
                .Where(u => uczestnikList.Any(o => HasOslaType(u, o)))
                .Where(u => IsQualified(u))
                .ToArray();

            // Role names are turned back into EOslaType values by explicit string conversion and
            // compared by their token values.
            var userOslaTypeNames = uczestnikList.Select(u => u.ToString()).ToArray();
            // Flags third parties that are not marked as "other" third parties and whose first
            // role on their first row for this case is not an accepted one. The First calls throw
            // when a participant's row has no roles.
            var oslaInvalids = uczestnicyInSprawy
                .Where(uces => uces.UczestnikSprawies.Any(u => u.SygnaturaSprawyId == idSprawy && userOslaTypeNames.Any(t => ((EOslaType)t)._tokenValue == ((EOslaType)u.UczestnikSprawyRolis.First().TokenValue)._tokenValue)))
                .Where(uczestnik => uczestnik.IsOtherTrzeciodluznik == false && uczestnik.IsTrzeciodluznik == true)
                .Where(uczestnik => userOslaTypeNames.All(o => ((EOslaType)o)._tokenValue != ((EOslaType)uczestnik.UczestnikSprawies.First(u => u.SygnaturaSprawyId == idSprawy).UczestnikSprawyRolis.First().TokenValue)._tokenValue));
            // Any flagged participant aborts the command, and the message lists each flagged
            // participant's name and role token.
            if (oslaInvalids.Any())
            {
                var nazwyOslaInvalids = oslaInvalids.Select(uczestnik => new
                {
                    Nazwa = uczestnik.Nazwa
                    ,
                    Osla = uczestnik.UczestnikSprawies.Where(u => u.SygnaturaSprawyId == idSprawy).Select(r => r.UczestnikSprawyRolis.First().TokenValue).First()
                });
                var naruszoneTrzeciodluznicy = string.Join(", ", nazwyOslaInvalids.Select(ele => $"{ele.Nazwa} ({ele.Osla})"));
                throw new IxnoriaNonCriticalException($"Znaleziono Trzecidłużników o nieprawidłowych rolach: {naruszoneTrzeciodluznicy}.\nPozbądź się tych rol lub usuń tych uczestników.");
            }

            // Accounts of this case are loaded with their bank and the bank's participant.
            var konta = await context.GetEntitiesAsync<KontoBankowe>(u => u.Include(d => d.Bank.Uczestnik).Where(r => r.IdSprawy == idSprawy));

            var result = (uczestnicyTrzeciodluznicyInSprawy.ToArray(), konta.ToArray());
            return result;
        }

        /// <summary>
        /// Builds a participant from the converted address, with status LIST and a text address in
        /// the form "street, house, flat, town"; an empty flat number leaves an empty field between
        /// two commas. The address factory returns the same converted address. The participant is
        /// then added, its insert history is queued, and the context is committed so the caller can
        /// use it right away.
        /// </summary>
        private static async Task<Uczestnik> CreateAndInsertUczestnikAsync(
            IAdres adres,
            string nazwa,
            bool isFizyczna,
            DateTime now,
            Pracownik ixnoria,
            string? pesel,
            string? nip,
            string? regon,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var trzeciodluznikResult = Uczestnik.Create(
                isFizyczna,
                nazwa,
                DateTime.Now,
                now,
                now,
                new(ixnoria.BiuroRachunkowe.Id),
                new(ixnoria.Id),
                DateTime.Now,
                now,
                now,
                pesel,
                nip,
                regon,
                UczestnikStatus.LIST,
                null,
                1,
                null,
                true,
                null,
                $"{adres.Ulica.Nazwa}, {adres.NrDomu}, {adres.NrLokalu}, {adres.Miejscowosc.Nazwa}",
                null,
                0,
                1,
                0,
                something => adres);

            // A Left result from Create ends the command with the participant name, the address
            // and the domain error.
            var trzeciodluznik = trzeciodluznikResult.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć Trzeciodłużnika o nazwie {nazwa} na adresie {adres}: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            // The insert history is only queued here; it runs at the final commit in
            // ExecuteTaskAsync, using the same transaction.
            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, ENumerOperacji.Insert, sprawa: sprawa));

            // Every CreateAndInsert helper commits right after its add, and callers read the
            // returned entity's Id straight away.
            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        /// <summary>
        /// Creates the salary owed by the third party, using the employee's name fields and the
        /// given pension or employment type, then adds it, queues its insert history and commits.
        /// </summary>
        private static async Task<Wynagrodzenie> CreateAndInsertWynagrodzenieAsync(
            int idUczestnika3Dluz,
            int idUczDluz,
            DateTime dataPoczatkowa,
            string kodUbezpieczenia,
            DateTime now,
            Pracownik ixnoria,
            ERencistaEmeryt rencistaEmerytType,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var trzeciodluznikWynagrodzenia = Wynagrodzenie.Create(
                now,
                kodUbezpieczenia,
                false,
                ixnoria.Imie,
                ixnoria.Nazwa,
                now,
                rencistaEmerytType,
                new(idUczestnika3Dluz),
                new(ixnoria.Id));

            var trzeciodluznik = trzeciodluznikWynagrodzenia.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć Wynagrodzenia: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, ENumerOperacji.Insert, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        /// <summary>
        /// Creates the debtor's salary link, starting on the given date with no end date, then adds
        /// it, queues its history and commits.
        /// </summary>
        private static async Task<WynagrodzenieDluznika> CreateAndInsertWynagrodzenieDluznikaAsync(
            int idDluznika,
            int idWynagrodzenia,
            DateTime dataPoczatkowa,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var trzeciodluznikWynagrodzenieDluznikaResult = WynagrodzenieDluznika.Create(
                1,
                idWynagrodzenia,
                dataPoczatkowa,
                null,
                now,
                now,
                new(idDluznika),
                null);

            var trzeciodluznik = trzeciodluznikWynagrodzenieDluznikaResult.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć WynagrodzeniaDłużnika: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, ENumerOperacji.Insert, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        /// <summary>
        /// Creates the receivable held against the third party, with the employee's name and id,
        /// then adds it, queues its history and commits.
        /// </summary>
        private static async Task<Wierzytelnosc> CreateAndInsertWierzytelnoscAsync(
            int idUczestnika3Dluz,
            Pracownik ixnoria,
            DateTime now,
            DateTime dataPoczatkowa,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var trzeciodluznikResult = Wierzytelnosc.Create(
                now,
                ixnoria.Imie,
                ixnoria.Nazwa,
                now,
                new(idUczestnika3Dluz),
                new(ixnoria.Id));

            var trzeciodluznik = trzeciodluznikResult.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć Wierzytelności: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, ENumerOperacji.Insert, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        /// <summary>
        /// Creates the debtor's receivable link, starting on the given date with no end date, then
        /// adds it, queues its history and commits.
        /// </summary>
        private static async Task<WierzytelnoscDluznika> CreateAndInsertWierzytelnoscDluznikaAsync(
            int idWierzytelnosci,
            int idDluznika,
            DateTime dataPoczatkowa,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var trzeciodluznikWierzytelnoscDluznikaResult = WierzytelnoscDluznika.Create(
                1,
                idWierzytelnosci,
                dataPoczatkowa,
                null,
                now,
                now,
                new(idDluznika),
                null);

            var trzeciodluznik = trzeciodluznikWierzytelnoscDluznikaResult.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć Wierzytelności Dłużnika: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, ENumerOperacji.Insert, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        private static async Task<Bank> CreateAndInsertBankAsync(
            string nazwa,
            int uczestnikID,
            string identyfikatorAkaNumerRozliczeniowy,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var bankResult = Bank.Create(identyfikatorAkaNumerRozliczeniowy, nazwa, null, null, new(uczestnikID), 0, null, now, now);

            var bank = bankResult.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć Bank: {l.Error}"));

            context.Connection(c => c.Add(bank));

            historyOperationsList.Add(() => bank.CreateHistory(context, historyTransaction, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return bank;
        }

        /// <summary>
        /// Creates a bank account at the given bank with the employee's name fields and up to two
        /// names, then adds it, queues its history without an operation number and commits.
        /// </summary>
        private static async Task<KontoBankowe> CreateAndInsertKontoBankoweAsync(
            int idbanku,
            string nazwa1,
            string? nazwa2,
            string nrKonta,
            Pracownik ixnoria,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            var result = KontoBankowe.Create(
                    ixnoria.Imie,
                    ixnoria.Nazwa,
                    now,
                    null,
                    null,
                    nrKonta,
                    null,
                    new(idbanku),
                    null,
                    nazwa1,
                    nazwa2,
                    now,
                    now,
                    null);

            var trzeciodluznik = result.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć KontoBankowe: {l.Error}"));

            context.Connection(c => c.Add(trzeciodluznik));

            historyOperationsList.Add(() => trzeciodluznik.CreateHistory(context, historyTransaction, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return trzeciodluznik;
        }

        /// <summary>
        /// Forwards to the full overload with no second name.
        /// </summary>
        private static async Task<KontoBankowe> CreateAndInsertKontoBankoweAsync(
            int idbanku,
            string nazwa,
            string nrKonta,
            Pracownik ixnoria,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            return await CreateAndInsertKontoBankoweAsync(
                idbanku,
                nazwa,
                null,
                nrKonta,
                ixnoria,
                now,
                context,
                historyTransaction,
                historyOperationsList,
                mainDbVersion,
                sprawa);
        }

        /// <summary>
        /// Creates the debtor-to-account link and passes the main database version into Create. A
        /// null start date becomes DateTime's default value through GetValueOrDefault.
        /// </summary>
        private static async Task<KontoDluznika> CreateAndInsertKontoDluznikaAsync(
            int idKontaBankowego,
            int idDluznika,
            DateTime? dataPoczatkowa,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            DateTime modificationDate,
            SygnaturaSprawy sprawa)
        {
            var result = KontoDluznika.Create(
                    idKontaBankowego,
                    idDluznika,
                    1,
                    mainDbVersion,
                    dataPoczatkowa.GetValueOrDefault());

            var kontoDluznika = result.Match(r => r, l => throw new IxnoriaNonCriticalException($"Nie udało się utworzyć KontoDluznika: {l.Error}"));

            context.Connection(c => c.Add(kontoDluznika));

            historyOperationsList.Add(() => kontoDluznika.CreateHistory(context, historyTransaction, sprawa: sprawa));

            await context.CommitIxnoriaDbChronosTransaction(mainDbVersion);

            return kontoDluznika;
        }

        private static Func<Task> GetHistoryActionInsert<T>(IKSQLHistoryTransaction historyTransaction, T entity, string mainDbVersion, DateTime modificationDate, SygnaturaSprawy sprawa) where T : class, IDatabaseEntity
        { return () => historyTransaction.AddInsertHistoryAsync(entity, mainDbVersion, modificationDate, sprawa); }

        private async Task UpdateUczestnikAsync(
            string mainDbVersion,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            DateTime now,
            SygnaturaSprawy sprawa,
            ITrzeciodluznikInput trzeciodluznik,
            Uczestnik theChosenOneUczest3Dluznik)
        {
        }
    }
}
