using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

internal partial class CompleteTrzeciodluznicyCommandHandler
    : KKCommandTaskHandlerBase<Tasks.CompleteTrzeciodluznicyCommand, Abstractions.CompleteTrzeciodluznicyCommand.ICompleteTrzeciodluznicyResult>
{
    /// <summary>
    /// Records an update of an address entity in the history transaction,
    /// together with the old and new values of the updated columns.
    /// </summary>
    /// <param name="historyTransaction">Transaction manager to buffer and later commit the history record.</param>
    /// <param name="adresEntity">Adresy entity that was updated.</param>
    /// <param name="mainDbVersion">Database version string.</param>
    /// <param name="now">Modification timestamp.</param>
    /// <param name="sprawa">Case metadata for audit trail linkage.</param>
    /// <param name="updatedColumns">Collection of column update info (old/new values) to record.</param>
    private async Task RecordAmlUbieglychUpdateToHistory(
        IKKHistoryTransaction historyTransaction,
        Adresy adresEntity,
        string? mainDbVersion,
        DateTime now,
        SygnaturaSprawy sprawa,
        IEnumerable<IColumnUpdateInfo> updatedColumns)
    {
        // Each column update is wrapped in a new KKColumnUpdateInfo before buffering, and the
        // Select is lazy, so the wrapping happens only when the transaction enumerates the
        // sequence. The entry is always tagged AML_UmlSkrot, whatever columns were changed.
        await historyTransaction.AddHistoryRecordUpdateAsync(
            originalEntityInstance: adresEntity,
            mainDbVersion: mainDbVersion,
            tableName: adresEntity.GetTableName(),
            modificationDate: now,
            sygnatura: sprawa,
            typModyfikacji: EKkHistoryTypModyfikacji.AML_UmlSkrot,
            updatedColumns: updatedColumns.Select(x => new KKColumnUpdateInfo(x)));
    }

    /// <summary>
    /// Buffers an insert entry for a newly added entity, tagged Nowy and linked to the debtor by
    /// idDluznika. The databaseVersion and osoba parameters are not read; only mainDbVersion is
    /// passed on.
    /// </summary>
    private async Task RecordHistoryItem<T>(
        string databaseVersion, IKKHistoryTransaction historyTransaction, Osoby osoba, string mainDbVersion,
        SygnaturaSprawy sprawa, int idDluznika, DateTime modificationDate,T entity)
    where T : class, IDatabaseEntity
    {
        // The message prints the entity's own ID under the label idOsoby, whatever table T maps
        // to.
        await historyTransaction.AddHistoryRecordInsertAsync(entity,  mainDbVersion
            ,  $"Dodano do {entity.GetTableName()} idOsoby:{entity.GetID()}"
             ,  modificationDate,sprawa,  EKkHistoryTypModyfikacji.Nowy, idDluznika);

    }
}
