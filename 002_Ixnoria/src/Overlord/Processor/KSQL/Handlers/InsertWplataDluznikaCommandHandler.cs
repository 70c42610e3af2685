/*
 * Books a payment onto a debtor's case ledger. The handler first finds the case (sprawa) linked to
 * the debtor id and the participant row with that same id. It then takes the next ledger number
 * for the booking year, inserts a ksp row, and inserts a ksp_wplacajacy row that points at the new
 * ksp. All reads and writes run on one main-database context with an open transaction, created
 * inside one scope. History records are queued as delegates and run only after both inserts, just
 * before the single commit. A missing case or participant still returns a Success FunctionResult,
 * so callers must check Result and IdKsp, which is -1 in those cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using EnumsNET;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Names the tables the queries and inserts below touch; the case itself is read through the
    /// v_sprawa view, which is filtered through dluznik.
    /// </summary>
    [UsedTables("ksp", "ksp_wplacajacy", "sprawa", "dluznik", "uczestnik")]
    internal class InsertWplataDluznikaCommandHandler
        : KSQLCommandTaskHandlerBase<InsertWplataDluznikaCommand, IInsertWplataDluznikaCommandResult>, ILoggable
    {
        /// <summary>
        /// Supplies the employee row whose Ident is stored as IdPracIn on the new ksp.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        /// <summary>
        /// Gives the timestamp used only for the history record; the ksp row's own dates come from
        /// the command's booking date.
        /// </summary>
        private readonly IClock _clock;

        /// <summary>
        /// Builds the query that lists lp_ values of the ksp rows for one year that have uwzg 1 and
        /// operacja 13, highest first. These are the same values CreateKsp writes, so new rows join
        /// this sequence. The left join adds no filter; a ksp with several payer rows just repeats
        /// its lp_, which does not change the maximum taken later.
        /// </summary>
        private static string GetRawQuery_HighestNumerKsiegiPienieznej(int rokKsiegi)
        {
            var sql = @"
select k.lp_
    from ksp k
        left join ksp_wplacajacy kw
            on kw.id_ksp_ = k.id_ksp_
    where k.rok_ = {0}
        and k.uwzg = 1
        and k.operacja = 13
    order by k.lp_ desc
";
            // The year is an int, and {0} is the only placeholder in the text, so string.Format
            // inserts only that number.
            return string.Format(sql, rokKsiegi);
        }

        /// <summary>
        /// The factory, update manager and history service go to the base class, which exposes them
        /// as _dbOperationContextFactory and _historyService.
        /// </summary>
        public InsertWplataDluznikaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService,
            IClock clock)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
            _clock = clock;
        }

        /// <summary>
        /// Runs the whole booking in order: lookups, ledger number, ksp insert, payer insert,
        /// history, commit. mainDbVersion is passed only into the history records.
        /// </summary>
        public override async Task<FunctionResult<IInsertWplataDluznikaCommandResult>> ExecuteTaskAsync(
            InsertWplataDluznikaCommand command, string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            this.Log();
            var dataKsiegowania = command.DataKsiegowania;
            var kwotaWplaty = command.KwotaWplaty;
            var idDluznika = command.IdDluznika;
            // Read once, so every history record from this call carries the same modification
            // time.
            var now = _clock.Now;

            // The main context and the history transaction belong to this scope.
            // CommitAllTransactionsAsync near the end is the only commit call in this method, so
            // the early returns never reach it.
            using var scope = _dbOperationContextFactory.CreateScope();

            // Every query and insert below uses this context, so they all share its transaction.
            var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // The history transaction is opened on the same context and registered with the scope
            // together with a callback that commits its history records.
            var historyTransaction =
                await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain),
                    trans => trans.CommitHistoryRecordsAsync());

            this.Log($"Pobieranie zalogowanego pracownika");
            // Runs inside the open transaction, so a newly added employee row is part of the same
            // unit of work.
            var ixnoriaPracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);

            this.Log($"Pobieranie sprawy - id dłużnika = {idDluznika}");
            // Selects the case whose ident equals the id_sprawy of the dluznik row with this id.
            // Only the first row is used.
            var sprawa = (await contextMain.QueryAsync<Sprawa>($@"select * from public.v_sprawa where ident in (select id_sprawy from dluznik where ident = {idDluznika})",
                null)).FirstOrDefault();
            // Nothing has been inserted by this handler yet. The method reports the missing case
            // through the enum, with a Success wrapper and IdKsp -1.
            if (sprawa is null)
            {
                this.Log($"Nie ma sprawy w bazie KSQL, przerywam operacje");
                return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(
                    new InsertWplataDluznikaCommandResultDto()
                    {
                        Result = EInsertWplataDluznikaCommandResult.Failure_SprawaNotExists,
                        IdKsp = -1,
                    }
                );
            }

            this.Log($"Pobieranie dłużnika Id = {idDluznika}");
            // Looks up uczestnik by the same id used for dluznik above, so that id must identify
            // both rows. The participant's Ident and ReprezentujeSkarbPanstwa feed the payer row.
            var uczestnikDluznika = (await contextMain.QueryAsync<Uczestnik>(
                $@"select * from public.uczestnik where ident = {idDluznika}", null)).FirstOrDefault();
            // Same early-return pattern as the case check, with
            // Failure_UczestnikDluznikaNotExists.
            if (uczestnikDluznika is null)
            {
                this.Log($"Nie ma sprawy w bazie KSQL, przerywam operacje");
                return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(
                    new InsertWplataDluznikaCommandResultDto()
                    {
                        Result = EInsertWplataDluznikaCommandResult.Failure_UczestnikDluznikaNotExists,
                        IdKsp = -1,
                    }
                );
            }

            // Collects history writes that are deferred until the inserts are done;
            // CreateAndInsertKsp adds one entry.
            var historyAddTasks = new List<Func<Task>>();

            // créer nouvelle ligne ksp
            var newLp = await GetHighestNumerKsp(dataKsiegowania, contextMain);
            this.Log("Tworzenie i insert ksp");
            // Returns the inserted ksp with its database-assigned Ident already set, which the
            // payer insert and the result both need.
            var ksp = await CreateAndInsertKsp(mainDbVersion, contextMain, historyTransaction, now, sprawa, historyAddTasks,
                ixnoriaPracownik, newLp, dataKsiegowania, kwotaWplaty);

            this.Log("Tworzenie i insert wplacalajacego");
            //uworzyć nowa wpłata w ksp_wplacajacy
            var kspWplacajacy = await CreateAndInsertKspWplacajacy(contextMain, uczestnikDluznika, ksp);

            // Runs the queued history writes after both inserts and before the commit, so each
            // record sees the final entity ids.
            foreach (var historyAddTask in historyAddTasks)
                await historyAddTask();
            // Commits the scope's transactions; without this call none of the inserts above are
            // kept.
            await scope.CommitAllTransactionsAsync();

            // IdKsp is the id assigned by the insert, not the -1 placeholder set in CreateKsp.
            return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(
                new InsertWplataDluznikaCommandResultDto()
                {
                    Result = EInsertWplataDluznikaCommandResult.Success,
                    IdKsp = ksp.Ident,
                }
            );
        }

        /// <summary>
        /// Returns one more than the highest non-null lp_ for the booking year, or 1 when there is
        /// none. Example: stored values 7, 5 and null give 8; an empty result gives 1.
        /// </summary>
        private static async Task<int> GetHighestNumerKsp(DateTime dataKsiegowania, IDbOperationContext contextMain)
        {
            var sql = GetRawQuery_HighestNumerKsiegiPienieznej(dataKsiegowania.Year);

            var najwyzszyNumerKsiegiPienieznej = await contextMain.QueryAsync<int?>(sql, null);
            // Null lp_ values are dropped so they neither cause an error nor count toward the
            // maximum.
            var possibleLps = najwyzszyNumerKsiegiPienieznej.Where(x => x.HasValue).Select(x => x.Value);
            var newLp = possibleLps.Any() ? possibleLps.Max() + 1 : 1;
            return newLp;
        }

        /// <summary>
        /// Builds and inserts the ledger row, then queues its history record. The history record is
        /// not written here.
        /// </summary>
        private async Task<Ksp> CreateAndInsertKsp(string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction,
            DateTime now, Sprawa sprawa, List<Func<Task>> historyAddTasks, Pracownik ixnoriaPracownik, int newLp, DateTime dataKsiegowania, decimal kwotaWplaty)
        {
            // The creditor balance argument is always zero for this kind of payment.
            var ksp = CreateKsp(sprawa, newLp, dataKsiegowania, kwotaWplaty, decimal.Zero, ixnoriaPracownik.Ident);
            var newIdKsp = await contextMain.InsertAsync(ksp);
            // InsertAsync returns the new key, which replaces the -1 placeholder so the queued
            // history and the payer row refer to the real ksp.
            ksp.Ident = newIdKsp;

            // The delegate holds the ksp object itself, so it reads the id set just above when it
            // runs. The description includes the entry's signature from GetSygnaturaKsp.
            historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, ksp, mainDbVersion, $"Zmiana wpłaty dłużnika: {ksp.GetSygnaturaKsp()}",
                now, sprawa));

            return ksp;
        }

        /// <summary>
        /// Wraps a history insert in a delegate, so nothing is written until the caller invokes it.
        /// GetID and GetTableName are read at that moment, not when the delegate is created.
        /// </summary>
        private Func<Task> GetHistoryActionInsert<T>(IKSQLHistoryTransaction historyTransaction, T entity, string mainDbVersion, string desc,
            DateTime modificationDate, SygnaturaSprawy sprawa)
            where T : class, IDatabaseEntity
            => async () =>
            {
                await historyTransaction.AddHistoryRecordInsertAsync(entity, entity.GetID(), entity.GetTableName(), mainDbVersion, desc,
                    modificationDate, sprawa);
            };

        /// <summary>
        /// Copies the case's identity fields onto a new ledger row and sets uwzg 1 and operacja 13,
        /// which the ledger-number query filters on. The amount goes into both SumaPrzychodu and
        /// ZaliczkaSaldo. The booking date fills DataKsiegowania, DataUstStanu and DataPracIn, and
        /// its year fills Rok. Almost every other amount is zero.
        /// </summary>
        private static Ksp CreateKsp(Sprawa sprawa, int numerKsiegiAkaLp, DateTime dataKsiegowania, decimal kwotaWplaty,
            decimal aktualneSaldoZaliczekWierzyciela, int idPracownika)
        {
            var ksp = new Ksp
            {
                Ident = -1,
                IdKspNadrzednego = null,
                IdSprawy = sprawa.Ident,
                NrUstawy = sprawa.NrUstawy,
                TypSprawy = sprawa.TypSprawy,
                NrSprawy = sprawa.NrSprawy,
                LiteraSprawy = sprawa.Litera,
                RokSprawy = sprawa.RokSprawy,
                IdCzynnosci = null,
                Uwzg = 1,
                Operacja = 13,
                TrescKsp = "Wpłata na rachunek zaliczek dłużnika przez osobę inną niż dłużnik",
                DowodKsp = "",
                Zamkniecie = 0,
                Lp = numerKsiegiAkaLp,
                Rok = dataKsiegowania.Year,
                DataKsiegowania = dataKsiegowania,
                DataUstStanu = dataKsiegowania,
                SumaPrzychodu = kwotaWplaty,
                SumaRozchodu = decimal.Zero,
                OplatyStare100 = decimal.Zero,
                OplatyStare40 = decimal.Zero,
                OplatyNowe7 = decimal.Zero,
                OplatyNoweInne = decimal.Zero,
                OplatyNowe14 = decimal.Zero,
                Ryczalt = decimal.Zero,
                Paragraf31 = decimal.Zero,
                WydatkiGotowkaPozaRewir = decimal.Zero,
                Portoria = decimal.Zero,
                WydatkiInne = decimal.Zero,
                Przejazdy = decimal.Zero,
                Kms = decimal.Zero,
                Km = decimal.Zero,
                Kmp = decimal.Zero,
                Zus = decimal.Zero,
                ZaliczkaZwrot = decimal.Zero,
                Depozyt = decimal.Zero,
                DrobnePozostalosci = decimal.Zero,
                ZaliczkaPrzychod = decimal.Zero,
                ZaliczkaRozchod = decimal.Zero,
                ZaliczkaSaldo = kwotaWplaty,
                UwagiKwota = decimal.Zero,
                DluznikWplata = decimal.Zero,
                DluznikZaliczka = decimal.Zero,
                WierzycielWplata = decimal.Zero,
                Wierzyciel7 = decimal.Zero,
                WierzycielStale = decimal.Zero,
                WierzycielKoszty = decimal.Zero,
                DepozytRozchod = decimal.Zero,
                InnePrzychod = decimal.Zero,
                DluznikOczekiwane = decimal.Zero,
                DluznikSaldoZaliczek = decimal.Zero,
                DluznikSaldoZalOpl = decimal.Zero,
                WierzycielOczekiwane = decimal.Zero,
                WierzycielSaldo7 = decimal.Zero,
                WierzycielSaldoStale = decimal.Zero,
                WierzycielSaldoKoszty = aktualneSaldoZaliczekWierzyciela,
                DepozytSaldo = decimal.Zero,
                Oczekiwane7 = decimal.Zero,
                Oczekiwane7Kmp = decimal.Zero,
                OplWieWpl = decimal.Zero,
                OplWieRoz = decimal.Zero,
                OplWiePobr = decimal.Zero,
                OplWieSpl = decimal.Zero,
                OplWieZwr = decimal.Zero,
                OplWieKoszt = decimal.Zero,
                OplStaleNal = decimal.Zero,
                OplStaleWpl = decimal.Zero,
                OplStaleRoz = decimal.Zero,
                OplStaleSpl = decimal.Zero,
                OplStalePobr = decimal.Zero,
                OplStaleZwr = decimal.Zero,
                OplStaleKoszt = decimal.Zero,
                ZalWydNal = decimal.Zero,
                ZalWydWpl = decimal.Zero,
                ZalWydRoz = decimal.Zero,
                ZalWydZwr = decimal.Zero,
                ZalWydPobr = decimal.Zero,
                ZalWydSpl = decimal.Zero,
                ZalDlWpl = decimal.Zero,
                ZalDlWplNaOplStos = decimal.Zero,
                ZalDlRoz = decimal.Zero,
                ZalDlRozNaOplStos = decimal.Zero,
                ZalDlZwr = decimal.Zero,
                OplataPorto = decimal.Zero,
                Akceptacja = 1,
                ZnacznikWydr = 1,
                IdCzynnosci0 = null,
                OplStosPobrWplBezp = decimal.Zero,
                ZalWydKoszt = decimal.Zero,
                Um = decimal.Zero,
                Nadwyzka = decimal.Zero,
                PozBledna = null,
                Gotowka = decimal.Zero,
                PrzejazdyWierz = decimal.Zero,
                Vat = decimal.Zero,
                IdPracIn = idPracownika,
                DataPracIn = dataKsiegowania,
                Oplata8 = decimal.Zero,
                Fal = decimal.Zero,
                Guid = null,
                Przeksieguj = decimal.Zero,
                Uwagi = null,
                VatOplWpl = decimal.Zero,
                VatOplWie = decimal.Zero,
                VatOplStale = decimal.Zero,
                VatZalWyd = decimal.Zero,
                VatSprzedaz = decimal.Zero,
                SprzedazStawkaVat = null,
                Waluta = 1,
                WalutaKurs = decimal.Zero,
                Oplata5 = decimal.Zero,
                TypOperacji = null,
                OplataNiecelowe = decimal.Zero,
                DataZawiadomienia = null,
                DataOplata3 = null,
                Oplata5Obciazenie = null,
                RodzajUmorzenia = null,
                RodzajUmorzeniaKod = null,
                OplataUmorzenie = decimal.Zero,
                OplataPrawomocna = 0,
                DataZasilMza = null,
                DataPrzekazaniaMza = null,
                TypZwrotuOplaty = null,
                TypSalda = null,
                UkryjOknoKc = null,
            };
            return ksp;
        }

        /// <summary>
        /// Must run after the ksp insert, because it stores ksp.Ident as the link. The Skarb
        /// Państwa flag becomes true for any ReprezentujeSkarbPanstwa above zero, so 2 gives 1 and
        /// 0 gives 0.
        /// </summary>
        private static async Task<KspWplacajacy> CreateAndInsertKspWplacajacy(IDbOperationContext contextMain, Uczestnik uczestnikDluznika, Ksp ksp)
        {
            var kspWplacajacy = CreateKspWplacajacy(ksp.Ident, uczestnikDluznika.Ident,
                uczestnikDluznika.ReprezentujeSkarbPanstwa > 0);
            var newIdKspWplacajacy = await contextMain.InsertAsync(kspWplacajacy);
            // Replaces the -1 placeholder with the key returned by the insert, so the returned
            // object matches the stored row.
            kspWplacajacy.Ident = newIdKspWplacajacy;
            return kspWplacajacy;
        }

        /// <summary>
        /// Builds the payer row with a fixed Typ of 1, IdSaduWpl 0 and Ident -1. The caller
        /// replaces the Ident after the insert.
        /// </summary>
        private static KspWplacajacy CreateKspWplacajacy(int idKsp, int idDluznika, bool isSkarbPanstwa)
        {
            var kspWplacajacy = new KspWplacajacy()
            {
                Ident = -1,
                IdKsp = idKsp,
                IdUczestnika = idDluznika,
                Typ = 1,
                SkarbP = isSkarbPanstwa ? 1 : 0,
                Typ2 = null,
                IdSaduWpl = 0,
                Sprzedaz = null,
                Id3dlu = null,
                Komornik = null,
            };
            return kspWplacajacy;
        }
    }
}
