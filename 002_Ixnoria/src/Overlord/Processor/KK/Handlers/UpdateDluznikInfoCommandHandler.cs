/*
 * Sets a debtor's death date in the main database and records the change in a separate history
 * database. The case row and the person row are both looked up by the command's debtor id. If
 * either row is missing, the handler logs a warning and still reports success, without writing
 * anything. Otherwise it updates the person's death date, logs the old and new dates, and adds a
 * "Changed" history entry listing the altered columns. Both transactions are committed together at
 * the end.
 */
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables(tableNames: ["osoby", "Sprawy", "dluznicy", "osoby"])]
internal class UpdateDluznikInfoCommandHandler : KKCommandTaskHandlerBase<UpdateDluznikInfoCommand, Void>, ILoggable
{
    #region Constructors

    public UpdateDluznikInfoCommandHandler(
        IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
        IEntityUpdateManager entityUpdateManager,
        IKKHistoryService historyService)
        : base(dbOperationContextFactory, entityUpdateManager, historyService)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// The mainDbVersion value is passed through unchanged into the history entry.
    /// </summary>
    public override async Task<FunctionResult<Void>> ExecuteTaskAsync(
        UpdateDluznikInfoCommand command,
        string mainDbVersion, // wersja source bazy zapisanej do historii
        CancellationToken cancellationToken = default)
    {
        //prepare
        using var dbOdp = _dbOperationContextFactory.CreateScope();
        // The main and history databases each get their own context from the same scope, and each
        // opens a transaction.
        var contextMain = await dbOdp.CreateContextWithOpenTransactionAsync(
            cfg => cfg.GetConnectionStringToMainDatabase());
        var contextHist = await dbOdp.CreateContextWithOpenTransactionAsync(
            cfg => cfg.GetConnectionStringToHistoryDatabase());

        // The history transaction is registered as a scoped member, and its destroy action commits
        // the collected history records.
        var historyTransaction = await dbOdp.AddScopedMemberAsync(
            factoryMethod: () => _historyService.BeginHistoryTransactionAsync(contextHist),
            destroyAction: trans => trans.CommitHistoryRecordsAsync(),
            shouldBeCommitted: true);

        // The timestamp is taken once, before any queries, and becomes the modification date of
        // the history entry.
        var now = DateTime.Now;
        // pobierz rekord dla sprawy
        var rekordSprawy = await contextMain.QueryFirstOrDefaultAsync<SygnaturaSprawy>(
            $"""
            select * from {Sprawy.TABLE_NAME} where {Sprawy.COLUMN_WTOREK__8_WIERSZ} = @IdDluznika
            """,
            new { IdDluznika = command.IdDluznika });

        // No case row for this debtor means nothing to update, so the handler returns success
        // before any write or commit.
        if (rekordSprawy == null)
        {
            this.LogWarning($"Nie znaleziono rekordu sprawy z {Sprawy.COLUMN_WTOREK__8_WIERSZ} = {command.IdDluznika}");
            return FunctionResult<Void>.Success();
        }

        // pobierz rekord osoby
        var rekordOsoby = await contextMain.QueryFirstOrDefaultAsync<Osoby>(
            $"""
            select * from {Osoby.TABLE_NAME} where {Osoby.COLUMN_OSOBA__13_WIERSZ} = @IdDluznika
            """,
            new { IdDluznika = command.IdDluznika });
        if (rekordOsoby == null)
        {
            this.LogWarning($"Nie znaleziono rekordu dłużnika z {Osoby.COLUMN_OSOBA__13_WIERSZ} = {command.IdDluznika}");
            return FunctionResult<Void>.Success();
        }

        // Formats the previous date for the log message only, using "-" when the person had no
        // death date.
        var zgonDataOld = rekordOsoby.ZgonData?.ToShortDateString() ?? "-";
        var zgonDataNew = command.DataZgonu;

        // Item2 of the returned tuple holds the changed-column infos that the history entry needs.
        var updatedColumnInfos = await contextMain.UpdateAsync(rekordOsoby, (o => o.ZgonData, zgonDataNew));
        // Keeps the in-memory record matching the stored value for the log line and history entry
        // below.
        rekordOsoby.ZgonData = zgonDataNew;
        // dodaj rekord historii

        this.LogWarning($"Dołączono datę zgonu dla dłużnika ({command.IdDluznika}) o ID Osoby: {rekordOsoby.IdOsoby} ze stanowiska. Dawna data zgonu: {zgonDataOld}, nowa: {zgonDataNew.ToShortDateString()}");

        // The entry is tied to the person, the case row and the debtor id, with no creditor id.
        await historyTransaction.AddHistoryRecordUpdateAsync(
            idOsoby: rekordOsoby.IdOsoby,
            mainDbVersion: mainDbVersion,
            tableName: rekordOsoby.GetTableName(),
            dataModyfikacji: now,
            sprawa: rekordSprawy,
            typ: EKkHistoryTypModyfikacji.Changed,
            zmienioneKolumny: updatedColumnInfos.Item2
                .Select(x => new KKColumnUpdateInfo(x))
                .ToArray(),
            rekordCbDluznikaId: command.IdDluznika,
            rekordCbWierzycielaId: null);

        // Commit is reached only on the full update path.
        await dbOdp.CommitAllTransactionsAsync();
        return FunctionResult<Void>.Success();
    }

    #endregion Methods
}
