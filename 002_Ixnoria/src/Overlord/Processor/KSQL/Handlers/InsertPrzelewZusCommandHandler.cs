/*
 * Books a ZUS transfer against an existing enforcement case, as one transactional unit on the main
 * KSQL database. The case is found from the activity id encoded in the command. It must still be
 * open, and it must have transfer or fee cost rows whose remaining balance covers the transfer.
 * After that, a ksp cash-book row, a przelew transfer, a zlecenie_ksp order and a ksp_wplacajacy
 * payer row are inserted in that order, each using Idents produced by the earlier inserts. Cost
 * entries are then updated, a czynnosc activity is inserted, and queued history records are
 * written before the scope commits. The ksp is then repointed to the new activity through a fresh
 * context.
 */
using System;
using System.Linq;
using System.Threading;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Data;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;
using InsertPrzelewZusCommand = Ixnoria.Overlord.Tasks.InsertPrzelewZusCommand;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;
using Sprawa = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Sprawa;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables(Tables.Ksp, Tables.KspWplacajacy, Tables.KosztWKsp, Tables.Sprawa, Tables.Czynnosc)]
internal class InsertPrzelewZusCommandHandler : KSQLCommandTaskHandlerBase<InsertPrzelewZusCommand, IInsertPrzelewZusCommandResult>, ILoggable
{
    /// <summary>
    /// Value of the case's NrUstawy that selects the UKK codes; any other value uses the UOKSIE
    /// codes.
    /// </summary>
    private static readonly int NR_USTAWY_UKK = 7;
    /// <summary>
    /// Codes used both to filter koszt_w_ksp rows and to tag the new transfer and fee cost entries:
    /// 108 and 114 for UKK, 79 and 62 otherwise.
    /// </summary>
    private static readonly int KOD_PRZELEWU_UKK = 108;
    private static readonly int KOD_PRZELEWU_UOKSIE = 79;
    private static readonly int KOD_OPLATY_UKK = 114;
    private static readonly int KOD_OPLATY_UOKSIE = 62;

    private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
    private readonly IClock _clock;
    /// <summary>
    /// Writes the transfer and fee cost entries after the cash-book rows exist.
    /// </summary>
    private readonly IKosztyPersistenceService _kosztyPersistenceService;

    /// <summary>
    /// Returns the largest lp among ksp rows of the given year with typ 1. MAX yields a single NULL
    /// when nothing matches, which GetHighestNumerKsp maps to 1.
    /// </summary>
    private static string GetRawQuery_HighestNumerKsiegiPienieznej(int rokKsiegi)
    {
        return $"SELECT MAX(ksp.lp) FROM {Tables.Ksp} WHERE ksp.ident IN (SELECT ident FROM {Tables.Ksp} WHERE ksp.rok = {rokKsiegi} AND ksp.typ = 1)";
    }
    /// <summary>
    /// Selects every koszt_w_ksp row of the case whose kod is either the transfer code or the fee
    /// code, so both kinds feed one balance.
    /// </summary>
    private static string GetRawQuery_KosztyPrzelewu(int idSprawy, int kodPrzelewu, int kodOplaty)
    {
        return $"SELECT * FROM {Tables.KosztWKsp} WHERE koszt_w_ksp.sprawa = {idSprawy} AND (koszt_w_ksp.kod = {kodPrzelewu} OR koszt_w_ksp.kod = {kodOplaty})";
    }

    /// <summary>
    /// The context factory and history service go to the base class; they are used below as
    /// _dbOperationContextFactory and _historyService.
    /// </summary>
    public InsertPrzelewZusCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IKSQLHistoryService historyService, IKSQLPracownikIxnoriaService pracownikIxnoriaService, IClock clock, IKosztyPersistenceService kosztyPersistenceService)
        : base(dbOperationContextFactory, null, historyService)
    {
        _pracownikIxnoriaService = pracownikIxnoriaService;
        _clock = clock;
        _kosztyPersistenceService = kosztyPersistenceService;
    }
    /// <summary>
    /// All validation and every early return happen before the first insert, so a rejected command
    /// writes no rows through contextMain. mainDbVersion is used only for the history records.
    /// </summary>
    public override async Task<FunctionResult<IInsertPrzelewZusCommandResult>> ExecuteTaskAsync(InsertPrzelewZusCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        // ==================================
        this.Log();
        using IScopedDbOperationContextFactory<IKSQLConnectionStringProvider> scopedContextFactory = _dbOperationContextFactory.CreateScope();

        // Every read and insert up to CommitAllTransactionsAsync goes through this one
        // transactional context.
        var contextMain = await scopedContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        // Registers the history transaction with the scope. The first delegate starts it on
        // contextMain; the second delegate, which commits the collected history records, is handed
        // to the scope as well.
        IKSQLHistoryTransaction historyTransaction = await scopedContextFactory.AddScopedMemberAsync(() =>
        {
            return _historyService.BeginHistoryTransactionAsync(contextMain);
        }, (trans) =>
        {
            return trans.CommitHistoryRecordsAsync();
        });

        // ==================================

        int czynnoscId = new KSQLSkanZusThirdPartyID(command.IdCzynnosci).CzynnoscId;
        this.Log($"czynnoscId = {czynnoscId}");

        // Cases are matched on their czynnosc column; only the first row is used, and an empty
        // result gives Failure_SprawaNotExists.
        var sprawy = await contextMain.QueryAsync<Sprawa>(
           $"SELECT * FROM {Tables.Sprawa} WHERE sprawa.czynnosc={czynnoscId}"
        );

        // ==================================
        var sprawa = sprawy.FirstOrDefault();

        if (sprawa is null)
        {
            this.Log();
            return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
            {
                Result = EInsertPrzelewZusCommandResult.Failure_SprawaNotExists
            });
        }

        this.Log();
        // Combines the stored main and additional states and keeps only the ending mode. Any value
        // other than SPRAWA_NIE_ZAKONCZONA returns Failure_SprawaNotCzynna.
        var sprawaStanGlownyAkt_k = new StatusSprawy()
        {
            StanGlownySprawy_FromDB = sprawa.StanAktualny.Convert(),
            StanDodatkowySprawy_FromDB = sprawa.StanDodatkowy.Convert()
        }.SposobZakonczenia_StanAktualnySprawy_FromDB;

        if (sprawaStanGlownyAkt_k != ESposobZakonczeniaSprawy.SPRAWA_NIE_ZAKONCZONA)
        {
            this.Log();
            return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
            {
                Result = EInsertPrzelewZusCommandResult.Failure_SprawaNotCzynna
            });
        }

        // For example, NrUstawy 7 gives kodPrzelew 108 and kodOplata 114; any other NrUstawy gives
        // 79 and 62.
        var isUKK = (sprawa.NrUstawy == NR_USTAWY_UKK);
        int kodPrzelew = isUKK ? KOD_PRZELEWU_UKK : KOD_PRZELEWU_UOKSIE;
        int kodOplata = isUKK ? KOD_OPLATY_UKK : KOD_OPLATY_UOKSIE;

        this.Log();

        // A null fee becomes 0, and IsOplataPresent is true only for a fee above zero, so a fee of
        // 0 is handled exactly like no fee.
        var kwoty = new KwotyPrzelewuData(command.KwotaPrzelewu, command.OplataZaPrzelew);

        // The balance is read once here. Pozostalo, the total Przychod minus the total Rozchod of
        // the matching rows, drives both checks below and is also passed to the cost service.
        var kosztyData = await GetKosztyPrzelewuWKspData(contextMain, sprawa.Ident, kodPrzelew, kodOplata);

        this.Log($"isUKK = {isUKK}, kodPrzelew = {kodPrzelew}, kodOplata = {kodOplata}"
            + $", kwotaPrzelewu = {kwoty.KwotaPrzelewu}, oplataZaPrzelew = {(kwoty.IsOplataPresent ? kwoty.OplataZaPrzelew.ToString() : "brak")}"
            + $", przychod = {kosztyData.Przychod}, rozchod = {kosztyData.Rozchod}, kosztyData.Count = {kosztyData.Koszty.Count}");

        // With no matching cost rows there is no advance to spend. Returning here also protects
        // GetWplacajacyUczestnik, which calls First() on these rows.
        if (kosztyData.KosztyExist == false)
        {
            this.Log();
            return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
            {
                Result = EInsertPrzelewZusCommandResult.Failure_LackOfZaliczka
            });
        }

        // Only the transfer itself must fit. For example, Pozostalo 100 with a transfer of 100
        // passes, while a transfer of 100.01 returns Failure_NotEnoughMoney.
        if (kosztyData.Pozostalo < kwoty.KwotaPrzelewu)
        {
            this.Log();
            return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
            {
                Result = EInsertPrzelewZusCommandResult.Failure_NotEnoughMoney
            });
        }

        var nieKsiegujOplaty = false;

        // When the transfer fits but transfer plus fee does not, the fee is kept out of the
        // cash-book row. For example, Pozostalo 100, transfer 95 and fee 10 give KwotaRazem 105,
        // so nieKsiegujOplaty becomes true.
        if (kosztyData.Pozostalo < kwoty.KwotaRazem && kwoty.IsOplataPresent)
        {
            nieKsiegujOplaty = true;
            this.Log();//warunki spelnione
        }

        // This amount is only used in the activity text. The cash-book entry leaves out the fee
        // when nieKsiegujOplaty is set.
        var amountToWithdraw = nieKsiegujOplaty ? kwoty.KwotaPrzelewu : kwoty.KwotaRazem;

        // History inserts are collected as delegates and run only after every row has been
        // inserted and given its Ident.
        var pendingHistoryRecordsTaskList = new List<Func<Task>>();

        this.Log();
        // One timestamp is reused for the activity row and for every history record.
        DateTime now = _clock.Now;

        // The Ident of this employee record is stamped on the ksp, the przelew and the czynnosc
        // rows.
        var ixnoriaPracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);

        // Resolved before any insert, because it reads the payer rows of an existing cost entry's
        // ksp.
        var wplacajacyUczestnik = await GetWplacajacyUczestnik(contextMain, kosztyData);

        // ==================================

        int newLp = await GetHighestNumerKsp(command, contextMain);
        // newLp is one above the largest lp of the booking year, or 1 for a year with no rows.
        this.Log();
        // With nieKsiegujOplaty set, the ksp is built from a copy with a null fee, so its outflow
        // columns and OplataPorto exclude the fee. kwoty itself stays unchanged for the fee cost
        // call.
        var ksp = await CreateAndInsertKsp(command, czynnoscId, mainDbVersion, contextMain, historyTransaction, now, nieKsiegujOplaty ? new KwotyPrzelewuData(kwoty.KwotaPrzelewu, null) : kwoty, sprawa, pendingHistoryRecordsTaskList, ixnoriaPracownik, newLp);

        this.Log();
        // Must follow the ksp insert, because the transfer stores ksp.Lp and puts the ksp
        // signature into its title.
        var przelew = await CreateAndInsertPrzelew(command, mainDbVersion, contextMain, historyTransaction, now, sprawa, pendingHistoryRecordsTaskList, ixnoriaPracownik, ksp);

        this.Log();
        // Links the new ksp and the new transfer by their Idents and records the command's fee as
        // given, or 0 when it is absent.
        var zlecenieKsp = await CreateAndInsertZlecenieKsp(command, mainDbVersion, contextMain, historyTransaction, now, sprawa, pendingHistoryRecordsTaskList, ksp, przelew);

        this.Log();
        // Attaches the participant found by GetWplacajacyUczestnik to the new ksp as its payer.
        var kspWplacajacy = await CreateAndInsertKspWplacajacy(contextMain, wplacajacyUczestnik, ksp);

        // The transfer amount goes to the cost service with addNew false, together with the
        // balance read before this transfer.
        await AddOrUpdateKosztyPrzelew(command, sprawa.Ident, mainDbVersion, contextMain, historyTransaction, now, sprawa, kodPrzelew, pendingHistoryRecordsTaskList, ksp, zlecenieKsp, kosztyData);

        // With no positive fee, nothing is written. Otherwise the fee is added as a new cost,
        // linked to the ksp and order unless nieKsiegujOplaty is set.
        await AddOrUpdateKosztyOplata(command, sprawa.Ident, mainDbVersion, contextMain, historyTransaction, now, sprawa, kodOplata, pendingHistoryRecordsTaskList, ksp, zlecenieKsp, kosztyData, kwoty.IsOplataPresent, nieKsiegujOplaty);

        // ==================================

        this.Log();

        // Trace: Rok 1999 has four characters, so Substring(2, 2) gives "99"; a year text of any
        // other length is kept whole.
        var nrKsiegi = ksp.Rok.ToString();
        nrKsiegi = (nrKsiegi.Length != 4) ? nrKsiegi : ksp.Rok.ToString().Substring(2, 2);

        // The activity text holds the ksp lp, the short year and amountToWithdraw formatted with
        // "n2" and with ordinary spaces removed. Kod and StanCzynnosci are fixed values.
        var czynnoscInsertInfo = new Czynnosc()
        {
            Data = now,
            DataZakl = now,
            NazwaCzynnosci = $"p.pr. d.lp: {ksp.Lp}, {nrKsiegi}, kwota: {amountToWithdraw.ToString("n2").Replace(" ", "")}",
            Kod = 20,
            StanCzynnosci = 2,
            IdPracownika = ixnoriaPracownik.Ident,
            IdSprawy = sprawa.Ident
        };

        // Both variables refer to one object, so setting Ident through czynnoscRaw also fills in
        // the entity used for history and for the final ksp update.
        var czynnoscRaw = czynnoscInsertInfo;

        // ==================================

        int czynnoscIdNew = await contextMain.InsertAsync(czynnoscInsertInfo);
        czynnoscRaw.Ident = czynnoscIdNew;
        czynnoscInsertInfo = null;// not use afterwards

        // Queued last, so its history record is written after those queued earlier.
        pendingHistoryRecordsTaskList.Add(GetHistoryActionInsert(historyTransaction, czynnoscRaw, mainDbVersion, $"czynnosc.IDENT={czynnoscRaw.Ident}", now, sprawa));

        // ==================================

        this.Log();
        // Runs the queued history inserts one at a time, in the order they were added, before the
        // commit.
        foreach (var historyRecordsTask in pendingHistoryRecordsTaskList)
        {
            await historyRecordsTask();
        }

        // ==================================

        this.Log();
        // Commits everything written through the scope in one step.
        await scopedContextFactory.CommitAllTransactionsAsync();

        scopedContextFactory.Dispose();

        // A new context opened without the transaction variant is used for the final update.
        using var contextMainOutAsync = await scopedContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        // ==================================

        await contextMainOutAsync.UpdateAsync(ksp,
            ((Expression<Func<Ksp, object>>)(c => c.IdCzynnosci), (object)czynnoscRaw.Ident)
        );

        this.Log();
        // IdKsp is the Ident returned by the ksp insert.
        return FunctionResult<IInsertPrzelewZusCommandResult>.Success(new InsertPrzelewZusCommandResult()
        {
            Result = EInsertPrzelewZusCommandResult.Success,
            IdKsp = ksp.Ident
        });
    }

    //QUERIES

    #region read

    private static async Task<int> GetHighestNumerKsp(InsertPrzelewZusCommand command, IDbOperationContext contextMain)
    {
        // The year comes from DataKsiegowania, the same value CreateKsp stores as Rok.
        string queryHighestNumerKsp = GetRawQuery_HighestNumerKsiegiPienieznej(command.DataKsiegowania.Year);

        var maxnr_ksp = await contextMain.QueryAsync<int?>(queryHighestNumerKsp);

        // Drops the NULL that MAX returns for a year with no rows, so that case starts at 1 like
        // an empty result. For example, a stored maximum of 41 gives 42.
        var highestNumerKsp = maxnr_ksp.Where(x => x.HasValue).Select(x => x.Value);

        return highestNumerKsp.Any() ? highestNumerKsp.Max() + 1 : 1;
    }
    /// <summary>
    /// Wraps the raw rows in KosztyPrzelewuWKspData, which removes repeated Idents and computes the
    /// sums.
    /// </summary>
    private static async Task<KosztyPrzelewuWKspData> GetKosztyPrzelewuWKspData(IDbOperationContext contextMain, int idSprawy, int kodPrzelewu, int kodOplaty)
    {
        string queryKosztyPrzelewu = GetRawQuery_KosztyPrzelewu(idSprawy, kodPrzelewu, kodOplaty);

        var koszty = await contextMain.QueryAsync<KosztWKsp>(queryKosztyPrzelewu);

        var kosztyData = new KosztyPrzelewuWKspData(koszty);

        return kosztyData;
    }

    /// <summary>
    /// Takes the IdKsp of the first cost row, then the first payer row on that ksp that has a
    /// participant, and loads that participant. First() throws if no such payer row exists.
    /// </summary>
    private static async Task<Uczestnik> GetWplacajacyUczestnik(IDbOperationContext contextMain, KosztyPrzelewuWKspData kosztyData)
    {
        var idKspPierwszegoLepszegoKosztu = kosztyData.Koszty.First().IdKsp;

        var pierwszyLepszyWplacajacy = (await contextMain.GetAsync<KspWplacajacy>(p => (p.IdUczestnika != null) && p.IdKsp == idKspPierwszegoLepszegoKosztu)).First();
        var dluznikUczestnik = await contextMain.GetAsync<Uczestnik>(pierwszyLepszyWplacajacy.IdUczestnika);

        return dluznikUczestnik;
    }

    #endregion

    //TASKS

    #region write

    private async Task AddOrUpdateKosztyPrzelew(InsertPrzelewZusCommand command, int idSprawy, string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa, int kodPrzelew, List<Func<Task>> historyAddTasks, Ksp ksp, ZlecenieKsp zlecenieKsp, KosztyPrzelewuWKspData kosztyData)
    {
        // The balance passed is the one read before this transfer, and the ustawa follows
        // sprawa.IsUKK().
        await _kosztyPersistenceService.AddOrUpdateKosztyWithKosztInKsp(
            command.DluznikInfo.IdDluznika,
            command.KwotaPrzelewu,
            idSprawy,
            mainDbVersion,
            contextMain,
            historyTransaction,
            now,
            sprawa,
            kodPrzelew,
            historyAddTasks,
            ksp,
            zlecenieKsp,
            kosztyData.Pozostalo,
            command.DataKsiegowania,
            addNew: false,
            eUstawa: sprawa.IsUKK() ? EUstawa.UKK : EUstawa.U_oKSiE
        );
    }

    /// <summary>
    /// isOplataPresent already rules out a null or non-positive fee; the extra null check allows
    /// OplataZaPrzelew.Value to be read.
    /// </summary>
    private async Task AddOrUpdateKosztyOplata(InsertPrzelewZusCommand command, int idSprawy, string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa, int kodOplata, List<Func<Task>> historyAddTasks, Ksp ksp, ZlecenieKsp zlecenieKsp, KosztyPrzelewuWKspData kosztyData, bool isOplataPresent, bool nieKsiegujOplaty)
    {
        if (isOplataPresent && command.OplataZaPrzelew is not null && !nieKsiegujOplaty)
        {
            // The fee fits the remaining balance, so it is added as a new cost linked to the ksp
            // and the order.
            await _kosztyPersistenceService.AddOrUpdateKosztyWithKosztInKsp(
                command.DluznikInfo.IdDluznika,
                command.OplataZaPrzelew.Value,
                idSprawy,
                mainDbVersion,
                contextMain,
                historyTransaction,
                now,
                sprawa,
                kodOplata,
                historyAddTasks,
                ksp,
                zlecenieKsp,
                kosztyData.Pozostalo,
                command.DataKsiegowania,
                addNew: true,
                eUstawa: sprawa.IsUKK() ? EUstawa.UKK : EUstawa.U_oKSiE
            );
        }
        else if (isOplataPresent && command.OplataZaPrzelew is not null && nieKsiegujOplaty)
        {
            // The fee does not fit after the transfer, so it is added as a new cost without a ksp
            // or order link.
            await _kosztyPersistenceService.AddOrUpdateKosztyWithoutKosztInKsp(
                command.DluznikInfo.IdDluznika,
                command.OplataZaPrzelew.Value,
                idSprawy,
                mainDbVersion,
                contextMain,
                historyTransaction,
                now,
                sprawa,
                kodOplata,
                historyAddTasks,
                addNew: true,
                eUstawa: sprawa.IsUKK() ? EUstawa.UKK : EUstawa.U_oKSiE
            );
        }
    }

    /// <summary>
    /// Sets SkarbP to 1 when the participant's ReprezentujeSkarbPanstwa is positive, inserts the
    /// row and copies the returned id onto the same object.
    /// </summary>
    private static async Task<KspWplacajacy> CreateAndInsertKspWplacajacy(IDbOperationContext contextMain, Uczestnik pierwszyLepszyWplacajacyUczestnik, Ksp ksp)
    {
        var kspWplacajacyInsertInfo = CreateKspWplacajacy(ksp.Ident, pierwszyLepszyWplacajacyUczestnik.Ident, (pierwszyLepszyWplacajacyUczestnik.ReprezentujeSkarbPanstwa > 0));

        // Both variables refer to one object; nulling kspWplacajacyInsertInfo afterwards leaves
        // the returned entity intact.
        var kspWplacajacyRaw = kspWplacajacyInsertInfo;

        int kspWplacajacyIdNew = await contextMain.InsertAsync(kspWplacajacyInsertInfo);
        kspWplacajacyRaw.Ident = kspWplacajacyIdNew;
        kspWplacajacyInsertInfo = null;// not use afterwards

        return kspWplacajacyRaw;
    }
    /// <summary>
    /// Inserts the order row, fills in its Ident, and queues a history record described by that
    /// Ident.
    /// </summary>
    private async Task<ZlecenieKsp> CreateAndInsertZlecenieKsp(InsertPrzelewZusCommand command, string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa, List<Func<Task>> historyAddTasks, Ksp ksp, Przelew przelew)
    {
        var zlecenieKspInsertInfo = CreateZlecenieKsp(ksp.Ident, przelew.Ident, command.OdbiorcaPrzelewuInfo, command.KwotaPrzelewu, command.OplataZaPrzelew ?? 0);

        var zlecenieKspRaw = zlecenieKspInsertInfo;

        int zlecenieKspIdNew = await contextMain.InsertAsync(zlecenieKspInsertInfo);
        zlecenieKspRaw.Ident = zlecenieKspIdNew;
        zlecenieKspInsertInfo = null;// not use afterwards

        historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, zlecenieKspRaw, mainDbVersion, $"zlecenieKsp.IDENT={zlecenieKspRaw.Ident}", now, sprawa));
        return zlecenieKspRaw;
    }
    /// <summary>
    /// The ksp must already carry its Lp and Ident, because they feed NrPozKsp and the transfer
    /// title.
    /// </summary>
    private async Task<Przelew> CreateAndInsertPrzelew(InsertPrzelewZusCommand command, string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa, List<Func<Task>> historyAddTasks, Pracownik ixnoriaPracownik, Ksp ksp)
    {
        var przelewInsertInfo = CreatePszelef(ixnoriaPracownik.Ident, command.OdbiorcaPrzelewuInfo, command.NumerRachunkuZus, command.DataKsiegowania, command.KwotaPrzelewu, command.OplataZaPrzelew ?? 0, command.SygnaturaZus, ksp, command.DluznikInfo, sprawa);

        var przelewRaw = przelewInsertInfo;

        int przelewIdNew = await contextMain.InsertAsync(przelewInsertInfo);
        przelewRaw.Ident = przelewIdNew;
        przelewInsertInfo = null;// not use afterwards

        historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, przelewRaw, mainDbVersion, $"przelew.IDENT={przelewRaw.Ident}", now, sprawa));
        return przelewRaw;
    }
    /// <summary>
    /// The creditor balance column is written as 0; the history description uses the ksp signature
    /// instead of the Ident.
    /// </summary>
    private async Task<Ksp> CreateAndInsertKsp(InsertPrzelewZusCommand command, int idCzynnosci, string mainDbVersion, IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, KwotyPrzelewuData kwoty, Sprawa sprawa, List<Func<Task>> historyAddTasks, Pracownik ixnoriaPracownik, int newLp)
    {
        var kspInsertInfo = CreateKsp(sprawa, idCzynnosci, newLp, command.DataKsiegowania, kwoty.KwotaPrzelewu, kwoty.OplataZaPrzelew, 0, ixnoriaPracownik.Ident);

        var kspRaw = kspInsertInfo;

        int kspIdNew = await contextMain.InsertAsync(kspInsertInfo);
        kspRaw.Ident = kspIdNew;
        kspInsertInfo = null;// not use afterwards

        historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, kspRaw, mainDbVersion, $"ksp.SYGNATURA={kspRaw.GetSygnaturaKsp()}", now, sprawa));

        return kspRaw;
    }

    /// <summary>
    /// The lambda captures the entity itself, so GetID and GetTableName are read only when the
    /// delegate runs, after the Ident has been set.
    /// </summary>
    private Func<Task> GetHistoryActionInsert<T>(IKSQLHistoryTransaction historyTransaction, T entity, string mainDbVersion, string desc, DateTime modificationDate, SygnaturaSprawy sprawa) where T : class, IDatabaseEntity
    {
        return async () =>
        {
            // ==================================
            {
                await historyTransaction.AddHistoryRecordInsertAsync(entity, entity.GetID(), entity.GetTableName(), mainDbVersion, desc, modificationDate, sprawa);
            }
        };
    }

    #endregion

    //ADDITIONAL

    #region more

    private static Ksp CreateKsp(Sprawa sprawa, int idCzynnosci, int numerKsiegiAkaLp, DateTime dataKsiegowania, decimal kwotaPrzelewu, decimal oplataZaPrzelew, decimal aktualneSaldoZaliczekWierzyciela, int idPracownika)
    {
        // kwotaWyplycona fills the outflow and advance columns, while the creditor cost columns
        // get the transfer alone. For example, 95 plus a fee of 10 gives SumaRozchodu 105,
        // ZaliczkaSaldo -105, WydatkiInne 95 and OplataPorto 10.
        decimal kwotaWyplycona = kwotaPrzelewu + oplataZaPrzelew;

        // Ident is replaced by the id InsertAsync returns in CreateAndInsertKsp; Rok and Lp must
        // agree with the year and lp query.
        var kspInsertInfo = new Ksp()
        {
            #region test
            Ident = -1,
            IdKspNadrzednego = null,
            IdSprawy = sprawa.Ident,
            NrUstawy = sprawa.NrUstawy,
            TypSprawy = sprawa.TypSprawy,
            NrSprawy = sprawa.NrSprawy,
            LiteraSprawy = sprawa.Litera,
            RokSprawy = sprawa.RokSprawy,
            IdCzynnosci = idCzynnosci,
            Uwzg = 1,
            Operacja = 13,
            TrescKsp = "test treści ksp",
            DowodKsp = "",
            Zamkniecie = 0,
            Lp = numerKsiegiAkaLp,
            Rok = dataKsiegowania.Year,
            DataKsiegowania = dataKsiegowania,
            DataUstStanu = dataKsiegowania,
            SumaPrzychodu = 0,
            SumaRozchodu = kwotaWyplycona,
            OplatyStare100 = 0,
            OplatyStare40 = 0,
            OplatyNowe7 = 0,
            OplatyNoweInne = 0,
            OplatyNowe14 = 0,
            Ryczalt = 0,
            Paragraf31 = 0,
            WydatkiGotowkaPozaRewir = 0,
            Portoria = 0,
            WydatkiInne = kwotaPrzelewu,
            Przejazdy = 0,
            Kms = 0,
            Km = 0,
            Kmp = 0,
            Zus = 0,
            ZaliczkaZwrot = 0,
            Depozyt = 0,
            DrobnePozostalosci = 0,
            ZaliczkaPrzychod = 0,
            ZaliczkaRozchod = kwotaWyplycona,
            ZaliczkaSaldo = -kwotaWyplycona,
            UwagiKwota = 0,
            DluznikWplata = 0,
            DluznikZaliczka = 0,
            WierzycielWplata = 0,
            Wierzyciel7 = 0,
            WierzycielStale = 0,
            WierzycielKoszty = kwotaPrzelewu,
            DepozytRozchod = 0,
            InnePrzychod = 0,
            DluznikOczekiwane = 0,
            DluznikSaldoZaliczek = 0,
            DluznikSaldoZalOpl = 0,
            WierzycielOczekiwane = kwotaPrzelewu,
            WierzycielSaldo7 = 0,
            WierzycielSaldoStale = 0,
            WierzycielSaldoKoszty = aktualneSaldoZaliczekWierzyciela,
            DepozytSaldo = 0,
            Oczekiwane7 = 0,
            Oczekiwane7Kmp = 0,
            OplWieWpl = 0,
            OplWieRoz = 0,
            OplWiePobr = 0,
            OplWieSpl = 0,
            OplWieZwr = 0,
            OplWieKoszt = 0,
            OplStaleNal = 0,
            OplStaleWpl = 0,
            OplStaleRoz = 0,
            OplStaleSpl = 0,
            OplStalePobr = 0,
            OplStaleZwr = 0,
            OplStaleKoszt = 0,
            ZalWydNal = 0,
            ZalWydWpl = 0,
            ZalWydRoz = kwotaWyplycona,
            ZalWydZwr = 0,
            ZalWydPobr = kwotaWyplycona,
            ZalWydSpl = 0,
            ZalDlWpl = 0,
            ZalDlWplNaOplStos = 0,
            ZalDlRoz = 0,
            ZalDlRozNaOplStos = 0,
            ZalDlZwr = 0,
            OplataPorto = oplataZaPrzelew,
            Akceptacja = 1,
            ZnacznikWydr = 1,
            IdCzynnosci0 = null,
            OplStosPobrWplBezp = 0,
            ZalWydKoszt = 0,
            Um = 0,
            Nadwyzka = 0,
            PozBledna = null,
            Gotowka = 0,
            PrzejazdyWierz = 0,
            Vat = 0,
            IdPracIn = idPracownika,
            DataPracIn = dataKsiegowania,
            Oplata8 = 0,
            Fal = 0,
            Guid = null,
            Przeksieguj = 0,
            Uwagi = null,
            VatOplWpl = 0,
            VatOplWie = 0,
            VatOplStale = 0,
            VatZalWyd = 0,
            VatSprzedaz = 0,
            SprzedazStawkaVat = null,
            Waluta = 1,
            WalutaKurs = 0,
            Oplata5 = 0,
            TypOperacji = null,
            OplataNiecelowe = 0,
            DataZawiadomienia = null,
            DataOplata3 = null,
            Oplata5Obciazenie = null,
            RodzajUmorzenia = null,
            RodzajUmorzeniaKod = null,
            OplataUmorzenie = 0,
            OplataPrawomocna = 0,
            DataZasilMza = null,
            DataPrzekazaniaMza = null,
            TypZwrotuOplaty = null,
            TypSalda = null,
            UkryjOknoKc = null
            #endregion
        };

        return kspInsertInfo;
    }
    private static Przelew CreatePszelef(int idPracownika, IOdbiorcaPrzelewuInfo odbiorcaPrzelewu, string nrRachunkuZus, DateTime dataksiegowania, decimal kwotaPrzelewu, decimal oplataZaPrzelew, string sygnaturaZus, Ksp ksp, IDluznikInfoBasic dluznikInfo, SygnaturaSprawy sprawa)
    {
        // The debtor name parts are joined with no separator and trimmed only at the ends.
        var dluznikPelnaNazwa = (dluznikInfo.Nazwa1 + "" + dluznikInfo.Nazwa2 + "" + dluznikInfo.Nazwa3).Trim();

        // The title combines the debtor name, case signature, ZUS signature, ksp signature and the
        // booking date in its default string form.
        var title = $"Przelew zaliczki wpł.przez {dluznikPelnaNazwa} KM {sprawa.ToSygnaturaSprawy().ToString()}, określonej przez UFG.Europa Sygn.akt: {sygnaturaZus} kom.kosztu {ksp.GetSygnaturaKsp()}. data: {dataksiegowania}.";

        // Recipient text is cut to column widths: names 42, street 64, number 10, town 32,
        // postcode 8, bank name 40. The town fills both Miejscowosc and Poczta.
        var przelewInsertInfo = new Przelew()
        {
            Ident = -1,
            IdPracownika = idPracownika,
            IdWyciaguBankowego = null,
            IdUczestnika = odbiorcaPrzelewu.IdUczestnikaOsobyThirdParty,
            IdKonta = odbiorcaPrzelewu.IdKontaThirdParty,
            Wlasny = 1,
            Akceptacja = 1,
            ZaPrzekazy = 0,
            Nazwa1 = odbiorcaPrzelewu.Nazwa1.Truncate(42),
            Nazwa2 = odbiorcaPrzelewu.Nazwa2.Truncate(42),
            Nazwa3 = null,
            Ulica = odbiorcaPrzelewu.Adres.Ulica.Truncate(64),
            NrDomu = odbiorcaPrzelewu.Adres.NumerBudynkuLokalu.Truncate(10),
            NrMieszkania = null,
            Miejscowosc = odbiorcaPrzelewu.Adres.Miejscowosc.Truncate(32),
            KodPocztowy = odbiorcaPrzelewu.Adres.KodPocztowy.Truncate(8),
            Poczta = odbiorcaPrzelewu.Adres.Miejscowosc.Truncate(32),
            NazwaBanku1 = odbiorcaPrzelewu.BankInfo.NazwaBanku.Truncate(40),
            NazwaBanku2 = null,
            NrKontaBankowego = odbiorcaPrzelewu.BankInfo.NumerRachunku,
            PlanKasowy = null,
            TytulPrzelewu = "ZUS Wyp " + nrRachunkuZus,
            TypZlecenia = 110,
            Data = dataksiegowania,
            Kwota = kwotaPrzelewu,
            Oplata = oplataZaPrzelew,
            TypSprawy = sprawa.TypSprawy,
            NrSprawy = sprawa.NrSprawy,
            Litera = sprawa.Litera,
            RokSprawy = sprawa.RokSprawy,
            SygnaturaAkt = null,
            Wplatazaplata = "0",
            SymbolKarty = null,
            Lp = 0,
            WaszZnak = "Sygn.ZUS " + sygnaturaZus,
            NrPozKsp = ksp.Lp,
            RokKsp = dataksiegowania.Year,
            ZKsp = 1,
            DoZbiorowki = 1,
            DoEBank = 2,
            DoUs = 0,
            Deklaracja = null,
            PoleTytulem = title,
            PrzelewZaOkres = null,
            KodZagraniczny = 0,
            KodIban = null,
            DoUsTi = null,
            IdZakl = idPracownika,
            DataZakl = dataksiegowania,
            IdMod = null,
            DataMod = null
        };

        return przelewInsertInfo;
    }
    private static ZlecenieKsp CreateZlecenieKsp(int idKsp, int idPrzelewu, IOdbiorcaPrzelewuInfo odbiorcaPrzelewu, decimal przelewanaKwota, decimal oplataZaPrzelew)
    {
        // Recipient names are copied without truncation; Kolumna and Typ are fixed, and IdObcy
        // holds the transfer's Ident.
        var zlecenieKspInsertInfo = new ZlecenieKsp()
        {
            Ident = -1,
            IdKsp = idKsp,
            IdObcy = idPrzelewu,
            Nazwa1 = odbiorcaPrzelewu.Nazwa1,
            Nazwa2 = odbiorcaPrzelewu.Nazwa2,
            Nazwa3 = null,
            Kolumna = "przelewski",
            Typ = 1,
            Kwota = przelewanaKwota,
            Oplata = oplataZaPrzelew,
            KosztyOdl = 0,
            UlgaOdl = 0m,
            Brutto = 0
        };

        return zlecenieKspInsertInfo;
    }

    private static KspWplacajacy CreateKspWplacajacy(int idKsp, int idUczestnikaWierzyciela, bool isSkarbPanstwa)
    {
        // Typ is fixed at 2, and SkarbP is 1 or 0 from isSkarbPanstwa.
        var kspWplacajacyInsertInfo = new KspWplacajacy()
        {
            Ident = -1,
            IdKsp = idKsp,
            IdUczestnika = idUczestnikaWierzyciela,
            Typ = 2,
            SkarbP = isSkarbPanstwa ? 1 : 0,
            Typ2 = null,
            IdSaduWpl = 0,
            Sprzedaz = null,
            Id3dlu = null,
            Komornik = null
        };

        return kspWplacajacyInsertInfo;
    }

    #endregion

    //INNER CLASSES

    #region more classes

    private class KosztyPrzelewuWKspData
    {
        private readonly decimal przychod;
        private readonly decimal rozchod;
        private readonly decimal pozostalo;
        private readonly IReadOnlyCollection<KosztWKsp> koszty;
        private readonly bool kosztyExists;

        public KosztyPrzelewuWKspData(IEnumerable<KosztWKsp> koszty)
        {
            // Rows with the same Ident are counted once, so a row returned twice does not inflate
            // the sums.
            KosztWKsp[] noDuplicatesRows = koszty.ToArraySafe().DistinctByID(x => x.Ident).ToArray();

            // For example, rows with Przychod 200 and 0 and Rozchod 0 and 80 give Przychod 200,
            // Rozchod 80 and Pozostalo 120.
            this.przychod = noDuplicatesRows.Any() ? noDuplicatesRows.Sum(x => x.Przychod) : 0;
            this.rozchod = noDuplicatesRows.Any() ? noDuplicatesRows.Sum(x => x.Rozchod) : 0;
            // Reads the Przychod and Rozchod properties, so it must stay after both sums are
            // assigned.
            this.pozostalo = Przychod - Rozchod;
            this.koszty = noDuplicatesRows;
            this.kosztyExists = noDuplicatesRows.Any();
        }

        public decimal Przychod => przychod;
        public decimal Rozchod => rozchod;
        public decimal Pozostalo => pozostalo;
        public IReadOnlyCollection<KosztWKsp> Koszty => koszty;
        public bool KosztyExist => kosztyExists;
    }

    private class KwotyPrzelewuData
    {
        private readonly decimal kwotaPrzelewu;
        private readonly decimal oplataZaPrzelew;
        private readonly decimal kwotaRazem;
        private readonly bool isOplataPresent;

        public KwotyPrzelewuData(decimal kwotaPrzelewu, decimal? oplataZaPrzelew)
        {
            this.kwotaPrzelewu = kwotaPrzelewu;
            // For example, transfer 95 with a null fee gives KwotaRazem 95 and IsOplataPresent
            // false; 95 with 10 gives 105 and true.
            this.oplataZaPrzelew = oplataZaPrzelew ?? 0.0m;
            // Reads the properties, so it must stay after both amount fields are assigned.
            this.kwotaRazem = KwotaPrzelewu + OplataZaPrzelew;
            this.isOplataPresent = (oplataZaPrzelew is not null) && oplataZaPrzelew > 0.00m;
        }

        public decimal KwotaPrzelewu => kwotaPrzelewu;
        public decimal OplataZaPrzelew => oplataZaPrzelew;
        public decimal KwotaRazem => kwotaRazem;
        public bool IsOplataPresent => isOplataPresent;
    }

    #endregion
}
