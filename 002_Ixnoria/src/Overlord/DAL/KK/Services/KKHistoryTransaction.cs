/*
 * Writes history for changes made in a KK database into two stores at once: each Add method first
 * passes the change to an Ixnoria history transaction, tagged with the KancelariaKomornika system,
 * case id and case signature, and then inserts one or more HistoriaModyfikacjiPozycji rows through
 * the KK history database context. Insert and delete record one KK row with the caller's
 * description, while update records one KK row per changed column. The KK rows go through
 * InsertAsync as each call runs, but the Ixnoria records are saved only when
 * CommitHistoryRecordsAsync calls SaveChangesAsync, so it must be called after the last Add.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KK.Services;

/// <summary>
/// Klasa służąca do zarządzania transakcją historii bazy KK. Po zakończeniu transakcji należy wywołać funkcję <see cref="IKKHistoryTransaction.CommitHistoryRecordsAsync"/>, aby zapisać wszystkie wiadomości.
/// </summary>
internal class KKHistoryTransaction : IKKHistoryTransaction
{
    /// <summary>
    /// Wartość użytkownika z pliku PARAM, podawana jako wartość wszystkich tekstowych parametrów historii.
    /// </summary>
    private static readonly string IXNORIA_USER = "IXNORIA_USER";

    /// <summary>
    /// Wartość użytkownika z pliku PARAM, podawana jako stanowisko.
    /// </summary>
    private static readonly int NR_STANOWISKA = -1;

    /// <summary>
    /// Context used only for the KK history table inserts; it is passed in, and this class never
    /// disposes it.
    /// </summary>
    private readonly IDbOperationContext _kkHistoryDbContext;
	private readonly IIxnoriaHistoryTransaction _ixnoriaHistoryTransaction;

	public KKHistoryTransaction(
		IDbOperationContext kkHistoryDbContext,
		IIxnoriaHistoryTransaction ixnoriaHistoryTransaction)
	{
		_kkHistoryDbContext = kkHistoryDbContext;
		_ixnoriaHistoryTransaction = ixnoriaHistoryTransaction;
	}

	public virtual async Task AddHistoryRecordInsertAsync<TInsertedEntityToSerialize>(
		TInsertedEntityToSerialize insertedValue,
		string wersjaBazy,
		string description,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
        EKkHistoryTypModyfikacji modificationType,
		int? idDluznika = null,
		int? additionalForeignKeyId = null)
		where TInsertedEntityToSerialize : class, IDatabaseEntity
	{
		// The Ixnoria record is added before the KK row, so if that call throws, no KK row is
		// inserted for this change.
		await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordInsertAsync(
			wersjaBazy,
			modificationDate,
			EMelnotor.KancelariaKomornika,
			sprawa.IdSprawy,
			sprawa.ToSygnaturaSprawy(),
			insertedValue,
			additionalForeignKeyId
		);

		// The worker, name and workstation fields always get the fixed IXNORIA_USER and
		// NR_STANOWISKA values, and the modification type enum is stored as a short.
		var entry = new HistoriaModyfikacjiPozycji()
		{
			DataZmiany = modificationDate,
			Stanowisko = NR_STANOWISKA,
			SymbolPracownik = IXNORIA_USER,
			Nazwa1 = IXNORIA_USER,
			Nazwa2 = IXNORIA_USER,
			TypModyfikacji = (short)modificationType,
			IdSprawy = sprawa.IdSprawy,
			Opis = description,
			NumerSprawy = sprawa.ToSygnaturaSprawy().ToString(),
			TypSprawy = sprawa.TypSprawy,
			IdDluznika = idDluznika
		};

		// The value returned by InsertAsync is stored as the entry's Id, and the entry is not used
		// afterwards.
		entry.Id = await _kkHistoryDbContext.InsertAsync(entry);
	}

	public virtual async Task AddHistoryRecordDeleteAsync<TDeletedEntityToSerialize>(
		TDeletedEntityToSerialize deletedValue,
		string wersjaBazy,
		string description,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
        EKkHistoryTypModyfikacji modificationType,
		int? idDluznika = null,
		int? additionalForeignKeyId = null)
		where TDeletedEntityToSerialize : class, IDatabaseEntity
	{
		await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordDeleteAsync(
			wersjaBazy,
			modificationDate,
			EMelnotor.KancelariaKomornika,
			sprawa.IdSprawy,
			sprawa.ToSygnaturaSprawy(),
			deletedValue,
			additionalForeignKeyId
		);

		var entry = new HistoriaModyfikacjiPozycji()
		{
			DataZmiany = modificationDate,
			Stanowisko = NR_STANOWISKA,
			SymbolPracownik = IXNORIA_USER,
			Nazwa1 = IXNORIA_USER,
			Nazwa2 = IXNORIA_USER,
			TypModyfikacji = (short)modificationType,
			IdSprawy = sprawa.IdSprawy,
			Opis = description,
			NumerSprawy = sprawa.ToSygnaturaSprawy().ToString(),
			TypSprawy = sprawa.TypSprawy,
			IdDluznika = idDluznika
		};

		entry.Id = await _kkHistoryDbContext.InsertAsync(entry);
	}

	/// <summary>
	/// Unlike insert and delete, this method takes no entity and no description: the KK text comes
	/// from each changed column's Opis.
	/// </summary>
	public virtual async Task AddHistoryRecordUpdateAsync(
		int updatedRecordId,
		string wersjaBazy,
		string nazwaTabeli,
		DateTime modificationDate,
		SygnaturaSprawy sprawa,
        EKkHistoryTypModyfikacji modificationType,
		IEnumerable<IKKColumnUpdateInfo> changedColumns,
		int? idDluznika = null,
		int? additionalForeignKeyId = null)
	{
		await _ixnoriaHistoryTransaction.AddIxnoriaHistoryRecordUpdateAsync(
			updatedRecordId,
			wersjaBazy,
			nazwaTabeli,
			modificationDate,
			EMelnotor.KancelariaKomornika,
			sprawa.IdSprawy,
			sprawa.ToSygnaturaSprawy(),
			changedColumns,
			additionalForeignKeyId
		);

		// changedColumns is read again here after being handed to the Ixnoria call, so it must
		// yield the same items on a second pass. With no columns, the Ixnoria update is still
		// added but no KK row is inserted.
		foreach (var columnUpdate in changedColumns)
		{
			var entry = new HistoriaModyfikacjiPozycji()
			{
				DataZmiany = modificationDate,
				Stanowisko = NR_STANOWISKA,
				SymbolPracownik = IXNORIA_USER,
				Nazwa1 = IXNORIA_USER,
				Nazwa2 = IXNORIA_USER,
				TypModyfikacji = (short)modificationType,
				IdSprawy = sprawa.IdSprawy,
				Opis = columnUpdate.Opis,
				NumerSprawy = sprawa.ToSygnaturaSprawy().ToString(),
				TypSprawy = sprawa.TypSprawy,
				IdDluznika = idDluznika
			};

			entry.Id = await _kkHistoryDbContext.InsertAsync(entry);
		}
	}

	public Task CommitHistoryRecordsAsync()
	{
		return _ixnoriaHistoryTransaction.SaveChangesAsync();
	}

	/// <summary>
	/// Disposes only the Ixnoria transaction; the null-conditional call skips it when the field is
	/// null.
	/// </summary>
	public virtual void Dispose()
	{
		_ixnoriaHistoryTransaction?.Dispose();
	}
}
