/*
 * Finds or creates a payee record for a social-insurance office (ZUS), the record of the bank that
 * holds its account, and that bank account, then returns them as transfer-recipient details.
 * ExecuteTaskAsync wraps ExecuteCore, which opens one transaction, calls
 * GetOrAddZusBankAndKontoAsync to look up or insert each record in turn, then
 * FixUczestnicyIfNecessery to overwrite stored fields that differ from the command's data, and
 * commits last. Lookup and insert failures are raised as a private exception carrying a result
 * code, which ExecuteTaskAsync turns into a successful response with a negative Result. Any other
 * exception becomes a Failure result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Common.Log;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Command handler that reuses other handlers: the ZUS query handler for lookups by office
    /// code, and the insert handlers both for inserting rows and for building fresh records to
    /// compare against.
    /// </summary>
    [UsedTables]
    internal class GetOrAddZusWithTheirBankCommandHandler :
        KSQLCommandTaskHandlerBase<GetOrAddZusWithTheirBankCommand, IGetOrAddZusWithTheirBankCommandResult>, ILoggable
    {
        /// <summary>
        /// Supplies the employee record whose Ident is stamped as modifier and creator on every row
        /// this handler inserts.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        /// <summary>
        /// Source of the single timestamp used for all inserts and updates in one run.
        /// </summary>
        private readonly IClock _clock;
        private readonly IAdresConverter _adresConverter;
        /// <summary>
        /// Used for both lookups, the ZUS office and the bank, each by its KodUrzedu.
        /// </summary>
        private readonly GetUczestnikZusByKodUrzeduQueryHandler _getUczestnikZusByKodUrzeduQueryHandler;
        /// <summary>
        /// Inserts a missing ZUS record and builds the reference record that
        /// FixUczestnicyIfNecessery compares against.
        /// </summary>
        private readonly InsertUczestnikZusCommandHandler _insertUczestnikZusCommandHandler;
        /// <summary>
        /// Inserts missing bank records and builds the reference record for the bank comparison.
        /// </summary>
        private readonly InsertBankCommandHandler _insertBankCommandHandler;

        /// <summary>
        /// The first three dependencies go to the base class, which exposes
        /// _dbOperationContextFactory; the rest are kept in fields.
        /// </summary>
        public GetOrAddZusWithTheirBankCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService,
            IClock clock,
            IAdresConverter adresConverter,
            GetUczestnikZusByKodUrzeduQueryHandler getUczestnikZusByKodUrzeduQueryHandler,
            InsertUczestnikZusCommandHandler insertUczestnikZusCommandHandler,
            InsertBankCommandHandler insertBankCommandHandler
        ) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _getUczestnikZusByKodUrzeduQueryHandler = getUczestnikZusByKodUrzeduQueryHandler;
            _pracownikIxnoriaService = pracownikIxnoriaService;
            _clock = clock;
            _adresConverter = adresConverter;
            _insertUczestnikZusCommandHandler = insertUczestnikZusCommandHandler;
            _insertBankCommandHandler = insertBankCommandHandler;
        }

        /// <summary>
        /// Never throws: success, an expected lookup or insert failure, and an unexpected error
        /// each map to a FunctionResult. mainDbVersion and cancellationToken are not passed on to
        /// any call here.
        /// </summary>
        public override async Task<FunctionResult<IGetOrAddZusWithTheirBankCommandResult>> ExecuteTaskAsync(
            GetOrAddZusWithTheirBankCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default
        )
        {
            try {
                // ExecuteCore has already committed by the time it returns, so the mapping below
                // only reads the returned entities.
                var (odbiorca, odbiorcaOddzialZus, odbiorcaBankZus, kontoBankoweZus,
                    docelowyNumerRachunku) = await ExecuteCore(command);

                // NazwaBanku joins the two bank name parts with " - ", e.g. "Alpha" and "Beta"
                // give "Alpha - Beta"; a null second part gives "Alpha - " because interpolation
                // renders null as empty. NumerRachunku is the number after CleanNumberOnlyDigits,
                // not the raw command value.
                return FunctionResult<IGetOrAddZusWithTheirBankCommandResult>.Success(
                    new GetOrAddZusWithTheirBankCommandResult {
                        OdbiorcaPrzelewuInfo = new OdbiorcaPrzelewuInfo {
                            Adres = _adresConverter.ConvertAdresInfo(odbiorca),
                            Nazwa1 = odbiorca.Nazwa1,
                            Nazwa2 = odbiorca.Nazwa2,
                            IdKontaThirdParty = kontoBankoweZus.Ident,
                            IdUczestnikaOsobyThirdParty = odbiorca.Ident,
                            BankInfo = new BankInfo {
                                Adres = _adresConverter.ConvertAdresInfo(odbiorcaOddzialZus),
                                NazwaBanku =
                                    $"{odbiorcaBankZus.NazwaBanku1}{@" - "}{odbiorcaBankZus.NazwaBanku2}",
                                NumerRachunku = docelowyNumerRachunku
                            }
                        },
                        Result = EGetOrAddZusWithTheirBankCommandResult.Success
                    });
            }
            catch (GetOrAddZusWithTheirBankCommandHandlerInternalException ex) {
                // Expected failures still return Success, so callers must check Result and read
                // NegativeResultDescription rather than rely on the success flag.
                return FunctionResult<IGetOrAddZusWithTheirBankCommandResult>.Success(
                    new GetOrAddZusWithTheirBankCommandResult {
                        Result = ex.Result,
                        NegativeResultDescription = ex.Message
                    });
            }
            catch (Exception ex) {
                // Anything that is not the internal exception, such as database errors, is
                // reported as Failure with the exception attached.
                return FunctionResult<IGetOrAddZusWithTheirBankCommandResult>.Failure(ex,
                    "GetOrAddZusWithTheirBankCommandHandler.ExecuteTaskAsync failed.");
            }
        }

        /// <summary>
        /// Returns, in order, the ZUS payee record, the bank's payee record, the Bank row, the
        /// account row and the cleaned account number.
        /// </summary>
        private async Task<(Uczestnik, Uczestnik, Bank, KontoBankowe, string)> ExecuteCore(
            GetOrAddZusWithTheirBankCommand command)
        {
            // The scope is disposed on exit. Because CommitAllTransactionsAsync comes after both
            // steps, an exception in either one skips the commit.
            using var dbContextFactory = _dbOperationContextFactory.CreateScope();
            var dbContext = await dbContextFactory.CreateContextWithOpenTransactionAsync(cfg =>
                cfg.GetConnectionStringToMainDatabase());
            // Must run inside the same transaction, since its Ident goes into the modifier and
            // creator columns of rows inserted below.
            var ixnoria = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(dbContext);
            // Read once so that every row and update written in this run carries the same time.
            var now = _clock.Now;
            var (odbiorca, odbiorcaOddzialZus, odbiorcaBankZus, kontoBankoweZus, docelowyNumerRachunku) =
                await GetOrAddZusBankAndKontoAsync(command.BankInfo, command.ZusInfo, dbContext, ixnoria, now,
                    command.DocelowyNumerRachunku);

            // Runs after the get-or-add step, on found and newly inserted records alike, so stored
            // data is brought in line with the command before committing.
            await FixUczestnicyIfNecessery(odbiorca, odbiorcaOddzialZus, command.ZusInfo, command.BankInfo, dbContext,
                now, ixnoria);
            await dbContextFactory.CommitAllTransactionsAsync();

            return (odbiorca, odbiorcaOddzialZus, odbiorcaBankZus, kontoBankoweZus, docelowyNumerRachunku);
        }

        /// <summary>
        /// Resolves records in dependency order: the ZUS payee, then the bank's payee and Bank row,
        /// then the account, which needs both the ZUS Ident and the Bank Ident.
        /// </summary>
        private async Task<(Uczestnik Zus, Uczestnik Bank, Bank, KontoBankowe, string DocelowyNrRachunku)>
            GetOrAddZusBankAndKontoAsync(
                IBankExtended bankInfo,
                IZusUczestnik zusInfo,
                IDbOperationContext dbContext,
                Pracownik ixnoria,
                DateTime now,
                string docelowyNrRachunku)
        {
            // The null-conditional means either a null download result or a null entity leads to
            // an insert.
            var zus = (await _getUczestnikZusByKodUrzeduQueryHandler.DownloadAsync(zusInfo.KodUrzedu, dbContext))
                ?.DbEntityUczestnik;
            if (zus == null) {
                zus = await _insertUczestnikZusCommandHandler.InsertAsync(zusInfo, now, ixnoria, dbContext);
                if (zus == null)
                    throw new GetOrAddZusWithTheirBankCommandHandlerInternalException(
                        "Insert uczestnik failed. Can't get Zus.",
                        EGetOrAddZusWithTheirBankCommandResult.GetOrAddUczestnikZusFailed
                    );
            }

            // The bank's payee record is found with the same query handler, keyed by
            // bankInfo.KodUrzedu.
            var bank = (await _getUczestnikZusByKodUrzeduQueryHandler.DownloadAsync(bankInfo.KodUrzedu, dbContext))
                ?.DbEntityUczestnik;
            Bank bankHistoria;
            if (bank == null) {
                // A new bank needs two rows. Item1 is the Bank row and Item2 its payee record, and
                // both must be present.
                var prze = await _insertBankCommandHandler.InsertAsync(dbContext, bankInfo, ixnoria, now);
                if (prze.Item1 == null || prze.Item2 == null)
                    throw new GetOrAddZusWithTheirBankCommandHandlerInternalException(
                        "Insert uczestnik failed. Can't get Zus.",
                        EGetOrAddZusWithTheirBankCommandResult.GetOrAddUczestnikZusFailed
                    );
                bank = prze.Item2;
                bankHistoria = prze.Item1;
            }
            else {
                // The payee record exists, so only its Bank row is looked up, using a filter on
                // UczestnikId passed to QueryAsync. If several match, the first one is used.
                var prze = string.Format(@" UczestnikId = {0}", bank.Ident);
                bankHistoria = (await dbContext.QueryAsync<Bank>(prze))?.FirstOrDefault();
                if (bankHistoria == null) {
                    // The overload taking bank.Ident adds a Bank row for the existing payee record
                    // instead of creating a new one.
                    bankHistoria = await _insertBankCommandHandler.InsertAsync(dbContext, bankInfo, bank.Ident);
                    if (bankHistoria == null)
                        throw new GetOrAddZusWithTheirBankCommandHandlerInternalException(
                            "Insert uczestnik failed. Can't get Zus.",
                            EGetOrAddZusWithTheirBankCommandResult.GetOrAddBankFailed
                        );
                }
            }

            // Accounts are matched per ZUS payee and per Bank row, so the same number under a
            // different bank does not count as a match.
            var sql = string.Format(@" UczestnikId = {0}
                                   AND IdBanku = {1}", zus.Ident, bankHistoria.Ident);
            var kontaHistorie = await dbContext.QueryAsync<KontoBankowe>(sql);
            // The target number and each stored number both go through CleanNumberOnlyDigits
            // before comparison, so numbers that differ only in what that method strips match and
            // no duplicate account is inserted.
            var cleanedDocelowyNumerRachunku = docelowyNrRachunku.CleanNumberOnlyDigits();
#pragma warning disable S3220 // Method calls should not resolve ambiguously to overloads with "params"
            // Only the first matching account is used. A null query result also leaves this null
            // and leads to an insert.
            KontoBankowe kontoBankoweHistoria =
                kontaHistorie?.FirstOrDefault(x =>
                    cleanedDocelowyNumerRachunku == x.NrKontaBankowego?.CleanNumberOnlyDigits());
            if (kontoBankoweHistoria == null) {
                // The cleaned form is what gets stored, so later runs compare cleaned values with
                // cleaned values.
                var r = await InsertKontoBankowe(bankHistoria, ixnoria, zus, dbContext, now,
                    cleanedDocelowyNumerRachunku);
                if (r.Item1 == null || r.Item2 == null)
                    throw new GetOrAddZusWithTheirBankCommandHandlerInternalException(
                        "Insert konto failed. Can't get kontoBankowe.",
                        EGetOrAddZusWithTheirBankCommandResult.GetOrAddKontoFailed
                    );
                kontoBankoweHistoria = r.Item1;
            }
#pragma warning restore S3220 // Method calls should not resolve ambiguously to overloads with "params"



            // The returned number is also the cleaned one, and the caller passes it into the
            // response.
            return (zus, bank, bankHistoria, kontoBankoweHistoria, cleanedDocelowyNumerRachunku);
        }

        /// <summary>
        /// Syncs stored records with the command: builds a fresh record from the input, copies over
        /// each differing field, and records each change as "Field: old -&gt; new" for the log.
        /// Nineteen fields are compared on the ZUS record and ten on the bank record. Fields
        /// outside those lists are never changed here.
        /// </summary>
        private async Task FixUczestnicyIfNecessery(
            Uczestnik zus,
            Uczestnik bank,
            IZusUczestnik zusInfo,
            IBankExtended bankInfo,
            IDbOperationContext dbContext,
            DateTime now,
            Pracownik ixnoria)
        {
            // Collects change lines. A non-empty list is also what triggers the database update.
            List<string> names = new List<string>();

            // The reference record comes from the same CreateUczestnik used for inserts, so
            // comparison and insert build the data the same way.
            var update = _insertUczestnikZusCommandHandler.CreateUczestnik(zusInfo, now, ixnoria);
            // TruncateProperties runs before any comparison, so stored values are compared with
            // the form that method produces and not with the raw input.
            update.TruncateProperties();
            if (zus.NazwaUczestnika != update.NazwaUczestnika) {
                names.Add(@"NazwaUczestnika: " + zus.NazwaUczestnika + @" -> " + update.NazwaUczestnika);
                zus.NazwaUczestnika = update.NazwaUczestnika;
            }

            if (zus.Nazwa1 != update.Nazwa1) {
                names.Add(@"Nazwa1: " + zus.Nazwa1 + @" -> " + update.Nazwa1);
                zus.Nazwa1 = update.Nazwa1;
            }

            if (zus.Nazwa2 != update.Nazwa2) {
                names.Add(@"Nazwa2: " + zus.Nazwa2 + @" -> " + update.Nazwa2);
                zus.Nazwa2 = update.Nazwa2;
            }

            if (zus.Ulica != update.Ulica) {
                names.Add(@"Ulica: " + zus.Ulica + @" -> " + update.Ulica);
                zus.Ulica = update.Ulica;
            }

            if (zus.NrDomu != update.NrDomu) {
                names.Add(@"NrDomu: " + zus.NrDomu + @" -> " + update.NrDomu);
                zus.NrDomu = update.NrDomu;
            }

            if (zus.NrMieszkania != update.NrMieszkania) {
                names.Add(@"NrMieszkania: " + zus.NrMieszkania + @" -> " + update.NrMieszkania);
                zus.NrMieszkania = update.NrMieszkania;
            }

            if (zus.Miejscowosc != update.Miejscowosc) {
                names.Add(@"Miejscowosc: " + zus.Miejscowosc + @" -> " + update.Miejscowosc);
                zus.Miejscowosc = update.Miejscowosc;
            }

            if (zus.KodPocztowy != update.KodPocztowy) {
                names.Add(@"KodPocztowy: " + zus.KodPocztowy + @" -> " + update.KodPocztowy);
                zus.KodPocztowy = update.KodPocztowy;
            }

            if (zus.Poczta != update.Poczta) {
                names.Add(@"Poczta: " + zus.Poczta + @" -> " + update.Poczta);
                zus.Poczta = update.Poczta;
            }

            if (zus.Email != update.Email) {
                names.Add(@"Email: " + zus.Email + @" -> " + update.Email);
                zus.Email = update.Email;
            }

            if (zus.Www != update.Www) {
                names.Add(@"WWw: " + zus.Www + @" -> " + update.Www);
                zus.Www = update.Www;
            }

            if (zus.Telefon != update.Telefon) {
                names.Add(@"Telefon: " + zus.Telefon + @" -> " + update.Telefon);
                zus.Telefon = update.Telefon;
            }

            if (zus.Pesel != update.Pesel) {
                names.Add(@"Pesel: " + zus.Pesel + @" -> " + update.Pesel);
                zus.Pesel = update.Pesel;
            }

            if (zus.Regon != update.Regon) {
                names.Add(@"Regon: " + zus.Regon + @" -> " + update.Regon);
                zus.Regon = update.Regon;
            }

            if (zus.Nip != update.Nip) {
                names.Add(@"Nip: " + zus.Nip + @" -> " + update.Nip);
                zus.Nip = update.Nip;
            }

            if (zus.Powiat != update.Powiat) {
                names.Add(@"Powiat: " + zus.Powiat + @" -> " + update.Powiat);
                zus.Powiat = update.Powiat;
            }

            if (zus.Wojewodztwo != update.Wojewodztwo) {
                names.Add(@"Wojewodztwo: " + zus.Wojewodztwo + @" -> " + update.Wojewodztwo);
                zus.Wojewodztwo = update.Wojewodztwo;
            }

            if (zus.Gmina != update.Gmina) {
                names.Add(@"Gmina: " + zus.Gmina + @" -> " + update.Gmina);
                zus.Gmina = update.Gmina;
            }

            if (zus.KodUrzedu != update.KodUrzedu) {
                names.Add(@"KodUrzedu: " + zus.KodUrzedu + @" -> " + update.KodUrzedu);
                zus.KodUrzedu = update.KodUrzedu;
            }

            // UpdateAsync is called only when at least one field differed, so an unchanged record
            // causes no write and no log entry.
            if (names.Any()) {
                await dbContext.UpdateAsync(zus);
                this.Log(@"Uczestnik updated:" + Environment.NewLine + string.Join(Environment.NewLine, names));
            }


            // Reset so that the bank's change list does not contain the ZUS changes.
            names = new List<string>();

            // Built by the bank insert handler from bankInfo, the counterpart of the ZUS reference
            // record above.
            var updateBank = _insertBankCommandHandler.CreateUczestnik(bankInfo, now, ixnoria);
            updateBank.TruncateProperties();
            if (bank.NazwaUczestnika != updateBank.NazwaUczestnika) {
                names.Add(@"NazwaUczestnika: " + bank.NazwaUczestnika + @" -> " + updateBank.NazwaUczestnika);
                bank.NazwaUczestnika = updateBank.NazwaUczestnika;
            }

            if (bank.Nazwa1 != updateBank.Nazwa1) {
                names.Add(@"Nazwa1: " + bank.Nazwa1 + @" -> " + updateBank.Nazwa1);
                bank.Nazwa1 = updateBank.Nazwa1;
            }

            if (bank.Nazwa2 != updateBank.Nazwa2) {
                names.Add(@"Nazwa2: " + bank.Nazwa2 + @" -> " + updateBank.Nazwa2);
                bank.Nazwa2 = updateBank.Nazwa2;
            }

            if (bank.Ulica != updateBank.Ulica) {
                names.Add(@"Ulica: " + bank.Ulica + @" -> " + updateBank.Ulica);
                bank.Ulica = updateBank.Ulica;
            }

            if (bank.NrDomu != updateBank.NrDomu) {
                names.Add(@"NrDomu: " + bank.NrDomu + @" -> " + updateBank.NrDomu);
                bank.NrDomu = updateBank.NrDomu;
            }

            if (bank.NrMieszkania != updateBank.NrMieszkania) {
                names.Add(@"NrMieszkania: " + bank.NrMieszkania + @" -> " + updateBank.NrMieszkania);
                bank.NrMieszkania = updateBank.NrMieszkania;
            }

            if (bank.Miejscowosc != updateBank.Miejscowosc) {
                names.Add(@"Miejscowosc: " + bank.Miejscowosc + @" -> " + updateBank.Miejscowosc);
                bank.Miejscowosc = updateBank.Miejscowosc;
            }

            if (bank.KodPocztowy != updateBank.KodPocztowy) {
                names.Add(@"KodPocztowy: " + bank.KodPocztowy + @" -> " + updateBank.KodPocztowy);
                bank.KodPocztowy = updateBank.KodPocztowy;
            }

            if (bank.Poczta != updateBank.Miejscowosc) {
                names.Add(@"Poczta: " + bank.Poczta + @" -> " + updateBank.Miejscowosc);
                bank.Poczta = updateBank.Miejscowosc;
            }

            if (bank.KodUrzedu != updateBank.KodUrzedu) {
                names.Add(@"KodUrzedu: " + bank.KodUrzedu + @" -> " + updateBank.KodUrzedu);
                bank.KodUrzedu = updateBank.KodUrzedu;
            }

            // The same log text is used for the bank as for the ZUS record. Only the field lines
            // show which record changed.
            if (names.Any()) {
                await dbContext.UpdateAsync(bank);
                this.Log(@"Uczestnik updated:" + Environment.NewLine + string.Join(Environment.NewLine, names));
            }
        }

        /// <summary>
        /// Inserts the account row, then the row linking it to the ZUS payee. The order matters
        /// because the link row needs the Ident the database returns for the account.
        /// </summary>
        private async Task<(KontoBankowe, KontoUczestnika)> InsertKontoBankowe(
            Bank bank, Pracownik ixnoria, Uczestnik zus, IDbOperationContext db, DateTime now,
            string docelowyNumerRachunku
        )
        {
            // Ident -1 is a placeholder that is replaced with the value from InsertAsync. Only the
            // bank, the account number and the employee and time stamps come from the arguments,
            // and every other column is a fixed value.
            var row = new KontoBankowe {
                Ident = -1,
                IdBanku = bank.Ident,
                DomyslnyAdres = null,
                NazwaRachunku1 = null,
                NazwaRachunku2 = null,
                NazwaBanku1 = bank.NazwaBanku1,
                NazwaBanku2 = bank.NazwaBanku1, // Celowo
                NrKontaBankowego = docelowyNumerRachunku,
                TypKontaBankowego = (int)EKontoBankoweType.Rozliczeniowe,
                DataKoncowa = null,
                Oszczednosciowa = (int)EDANO_T.NIE,
                Czekowa = (int)EDANO_T.NIE,
                Karta = (int)EDANO_T.NIE,
                IdMod = ixnoria.Ident,
                DataMod = now,
                IdZakl = ixnoria.Ident,
                DataZakl = now,
                Udzial = 100,
                Waluta = 1,
                Swift = null,
                SwiftKoresp = null,
                Status = null,
                KodIban = @"KSQL_PROCESOR"
            };
            var insertedId = await db.InsertAsync(row);
            // Must be set before building rowDo, which reads row.Ident as IdKontaBankowego.
            row.Ident = insertedId;

            // Links the new account to the ZUS payee as sole ownership from now, with no end date
            // and not marked as default.
            var rowDo = new KontoUczestnika {
                Ident = -1,
                IdUczestnika = zus.Ident,
                IdKontaBankowego = row.Ident,
                TypWspolwlasnosciKonta = (int)ETypWspolwlasnosci.Samodzielne,
                Licznik = null,
                Mianownik = null,
                DataPoczatkowa = now,
                DataKoncowa = null,
                Domyslne = (int)EDomyslne.Nie,
                DomyslneZwrot = null
            };
            var insertedId2 = await db.InsertAsync(rowDo);
            rowDo.Ident = insertedId2;

            return (row, rowDo);
        }

        /// <summary>
        /// Carries an EGetOrAddZusWithTheirBankCommandResult code through the exception, so
        /// ExecuteTaskAsync can tell expected failures apart from unexpected ones. It is private,
        /// so only this handler throws or catches it.
        /// </summary>
        private class GetOrAddZusWithTheirBankCommandHandlerInternalException : Exception
        {
            private readonly EGetOrAddZusWithTheirBankCommandResult _result;

            public GetOrAddZusWithTheirBankCommandHandlerInternalException(string message,
                EGetOrAddZusWithTheirBankCommandResult result) : base(message)
            {
                _result = result;
            }

            /// <summary>
            /// Copied into the response's Result, while Message becomes NegativeResultDescription.
            /// </summary>
            public EGetOrAddZusWithTheirBankCommandResult Result => _result;
        }
    }
}
