/*
 * Records the audit history of a change tied to a case in two places. The first is the application
 * history transaction. The second is a set of Modyfikacja rows inserted directly through the main
 * database context, which is skipped when onlyForIxnoriaHistory is true. Every insert, delete or
 * update call passes the change to the history transaction first. It then builds the legacy rows,
 * each stamped with the given employee's Ident. Application history is saved only by
 * CommitHistoryRecordsAsync, while each legacy row is inserted as soon as its method runs.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KSQL.Services;

internal class KSQLHistoryTransaction : IKSQLHistoryTransaction, IDisposable
{
    /// <summary>
    /// Receives the legacy Modyfikacja rows; each row is inserted immediately, independent of
    /// CommitHistoryRecordsAsync.
    /// </summary>
    private readonly IDbOperationContext _mainDbContext;
    private readonly IIxnoriaHistoryTransaction _ixnoriaHistoryTransaction;
    /// <summary>
    /// Its Ident becomes IdPracownika on every legacy row written by this instance.
    /// </summary>
    private readonly Pracownik _pracownikIxnoria;

    public KSQLHistoryTransaction(IDbOperationContext mainDbContext, IIxnoriaHistoryTransaction ixnoriaHistoryTransaction, Pracownik pracownikIxnoria)
    {
        _mainDbContext = mainDbContext;
        _ixnoriaHistoryTransaction = ixnoriaHistoryTransaction;
        _pracownikIxnoria = pracownikIxnoria;
    }

    /// <summary>
    /// Produces one legacy row: description fills DanePo and OpisPo, and the "before" fields stay
    /// empty. additionalDescription is copied as is, so null stays null.
    /// </summary>
    public virtual async Task AddHistoryRecordInsertAsync<TInsertedEntityToSerialize>(
		TInsertedEntityToSerialize insertedValue,
		int idKluczaForKsqlHistory,
		string tableNameForKsqlHistory,
		string wersjaBazy,
		string description,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
		string? additionalDescription = null,
        int? additionalForeignKey = null,
		bool onlyForIxnoriaHistory = false)
    where TInsertedEntityToSerialize : class, IDatabaseEntity
	{
        // The application's history is written first and always, even when onlyForIxnoriaHistory
        // skips the legacy row.
        await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordInsertAsync(wersjaBazy, modificationDate, EMelnotor.KomornikSQL, sprawa.Ident, sprawa.ToSygnaturaSprawy(), insertedValue, additionalForeignKey);

        if (!onlyForIxnoriaHistory)
        {
            // TypOperacji, Przyczyna and ZrodloModyfikacji hold the same constants in all three
            // record methods; the operation kind shows only in which side, before or after,
            // carries the data. IdKlucza and IdObcy both take the caller's key.
            Modyfikacja modyfikacja = new()
            {
                IdKlucza = idKluczaForKsqlHistory,
                IdPracownika = _pracownikIxnoria.Ident,
                DataZakl = modificationDate,
                Tabela = tableNameForKsqlHistory,
                Kolumna = string.Empty,
                TypDanych = string.Empty,
                TypOperacji = 2,
                IdObcy = idKluczaForKsqlHistory,
                IdObcyRef = additionalForeignKey,
                DanePrzed = string.Empty,
                DanePo = description,
                OpisPrzed = string.Empty,
                OpisPo = description,
                Przyczyna = 2,
                ZrodloModyfikacji = 0,
                DodatkowyOpis = additionalDescription
            };
            // Stores the key returned by the insert back on the entity.
            modyfikacja.Ident = await _mainDbContext.InsertAsync(modyfikacja);
        }
    }

	/// <summary>
	/// Mirrors the insert case: description goes into DanePrzed and OpisPrzed, and the "after"
	/// fields are left empty.
	/// </summary>
	public virtual async Task AddHistoryRecordDeleteAsync<TDeletedEntityToSerialize>(
		TDeletedEntityToSerialize deletedValue,
		int idKluczaForKsqlHistory,
		string tableNameForKsqlHistory,
		string wersjaBazy,
		string description,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
		string? additionalDescription = null,
        int? additionalForeignKey = null,
		bool onlyForIxnoriaHistory = false)
    where TDeletedEntityToSerialize : class, IDatabaseEntity
	{
        // As with inserts, the application history is written before the legacy row and runs even
        // when onlyForIxnoriaHistory is true.
        await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordDeleteAsync(wersjaBazy, modificationDate, EMelnotor.KomornikSQL, sprawa.Ident, sprawa.ToSygnaturaSprawy(), deletedValue, additionalForeignKey);

        if (!onlyForIxnoriaHistory)
        {
            Modyfikacja modyfikacja = new()
            {
                IdKlucza = idKluczaForKsqlHistory,
                IdPracownika = _pracownikIxnoria.Ident,
                DataZakl = modificationDate,
                Tabela = tableNameForKsqlHistory,
                Kolumna = string.Empty,
                TypDanych = string.Empty,
                TypOperacji = 2,
                IdObcy = idKluczaForKsqlHistory,
                IdObcyRef = additionalForeignKey,
                DanePrzed = description,
                DanePo = string.Empty,
                OpisPrzed = description,
                OpisPo = string.Empty,
                Przyczyna = 2,
                ZrodloModyfikacji = 0,
                DodatkowyOpis = additionalDescription
            };
            modyfikacja.Ident = await _mainDbContext.InsertAsync(modyfikacja);
        }
    }

	/// <summary>
	/// Writes one application history entry for the whole update, then one legacy row per changed
	/// column.
	/// </summary>
	public virtual async Task AddHistoryRecordUpdateAsync(
		int updatedRecordId,
		string wersjaBazy,
		string nazwaTabeli,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
		IEnumerable<IColumnUpdateInfo> changedColumns,
		string? additionalDescription = null,
        int? additionalForeignKey = null,
		bool onlyForIxnoriaHistory = false)
	{ 
		await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordUpdateAsync(updatedRecordId, wersjaBazy, nazwaTabeli, modificationDate, EMelnotor.KomornikSQL, sprawa.Ident, sprawa.ToSygnaturaSprawy(), changedColumns, additionalForeignKey);

        // When changedColumns is empty, no legacy rows are written, but the application history
        // call above has still been made.
        if (!onlyForIxnoriaHistory)
        {
            foreach (var changedColumn in changedColumns)
            {
                // Old and new values fill both the data and description fields. A null
                // additionalDescription becomes an empty string here, unlike in the insert and
                // delete paths.
                Modyfikacja modyfikacja = new()
                {
                    IdKlucza = updatedRecordId,
                    IdPracownika = _pracownikIxnoria.Ident,
                    DataZakl = modificationDate,
                    Tabela = nazwaTabeli,
                    Kolumna = changedColumn.ColumnName,
                    TypDanych = string.Empty,
                    TypOperacji = 2,
                    IdObcy = updatedRecordId,
                    IdObcyRef = additionalForeignKey,
                    DanePrzed = changedColumn.OldValue,
                    DanePo = changedColumn.NewValue,
                    OpisPrzed = changedColumn.OldValue,
                    OpisPo = changedColumn.NewValue,
                    Przyczyna = 2,
                    ZrodloModyfikacji = 0,
                    DodatkowyOpis = additionalDescription ?? string.Empty
                };
                // Runs once per column, in sequence; three changed columns cause three awaited
                // inserts on the main context.
                modyfikacja.Ident = await _mainDbContext.InsertAsync(modyfikacja);
            }
        }
	}

    /// <summary>
    /// Saves only the application history transaction; the legacy rows have already gone to the
    /// main context.
    /// </summary>
    public Task CommitHistoryRecordsAsync()
    {
        return _ixnoriaHistoryTransaction.SaveChangesAsync();
    }

    /// <summary>
    /// Disposes the history transaction it was given and leaves the main database context
    /// untouched. The null-conditional call tolerates a null passed to the constructor.
    /// </summary>
    public virtual void Dispose()
    {
        _ixnoriaHistoryTransaction?.Dispose();
    }
}
