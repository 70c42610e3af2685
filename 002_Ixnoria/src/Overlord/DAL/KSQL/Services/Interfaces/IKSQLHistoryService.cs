/*
 * BeginHistoryTransactionAsync takes the main database context rather than a separate history
 * database context, and returns a disposable transaction. Insert, delete and update records are
 * added to it and committed with CommitHistoryRecordsAsync. Each record names the changed row by
 * key and table, may add an extra description and foreign key, and defaults onlyForIxnoriaHistory
 * to false.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KSQL.Services.Interfaces
{
    public interface IKSQLHistoryService
    {
        Task<IKSQLHistoryTransaction> BeginHistoryTransactionAsync(IDbOperationContext mainDbContext);
    }

    public interface IKSQLHistoryTransaction : IDisposable
    {
        /// <summary>
        /// When onlyForIxnoriaHistory is true the record is kept out of the KSQL history and only
        /// goes to the Ixnoria history. idKlucza and the table name identify the changed row.
        /// </summary>
        Task AddHistoryRecordInsertAsync<TInsertedEntityToSerialize>
        (
            TInsertedEntityToSerialize insertedValue,
            int idKluczaForKsqlHistory,
            string tableNameForKsqlHistory,
            string wersjaBazy,
            string description,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            string additionalDescription = null,
            int? additionalForeignKey = null,
            bool onlyForIxnoriaHistory = false
        )
            where TInsertedEntityToSerialize : class, IDatabaseEntity;

        /// <summary>
        /// Takes the same arguments as the insert overload, with deletedValue as the entity to
        /// serialize.
        /// </summary>
        Task AddHistoryRecordDeleteAsync<TDeletedEntityToSerialize>
        (
            TDeletedEntityToSerialize deletedValue,
            int idKluczaForKsqlHistory,
            string tableNameForKsqlHistory,
            string wersjaBazy,
            string description,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            string additionalDescription = null,
            int? additionalForeignKey = null,
            bool onlyForIxnoriaHistory = false
        )
            where TDeletedEntityToSerialize : class, IDatabaseEntity;

        /// <summary>
        /// updatedRecordId and nazwaTabeli take the place of the key and table name. changedColumns
        /// lists plain IColumnUpdateInfo entries, which carry no Opis.
        /// </summary>
        Task AddHistoryRecordUpdateAsync
        (
            int updatedRecordId,
            string wersjaBazy,
            string nazwaTabeli,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            IEnumerable<IColumnUpdateInfo> changedColumns,
            string additionalDescription = null,
            int? additionalForeignKey = null,
            bool onlyForIxnoriaHistory = false
        );

        Task CommitHistoryRecordsAsync();
    }
}
