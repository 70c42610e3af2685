/*
 * Records history of inserts, deletes and updates through a transaction object. Callers start one
 * with BeginIxnoriaHistoryTransactionAsync, add records and call SaveChangesAsync. The transaction
 * is IDisposable, so callers should dispose it. Insert and delete records take the whole entity,
 * while update records take the row id, the table name and the changed columns with their old and
 * new values.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.SqlHelpers;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Processor
{
    public interface IIxnoriaHistoryService
    {
        Task<IIxnoriaHistoryTransaction> BeginIxnoriaHistoryTransactionAsync();
    }

    public interface IIxnoriaHistoryTransaction : IDisposable
    {
        /// <summary>
        /// The value is any IDatabaseEntity to serialize, and additionalForeignKeyId defaults to
        /// null.
        /// </summary>
        Task AddIxnoriaHistoryRecordInsertAsync<TInsertedEntityToSerialize>
        (
            string wersjaBazy,
            DateTime dataModyfikacji,
            EMelnotor thirdPartyType,
            int idSprawy,
            SygnaturaSprawy sygnaturaSprawy,
            TInsertedEntityToSerialize insertedValue,
            int? additionalForeignKeyId = null
        )
            where TInsertedEntityToSerialize : class, IDatabaseEntity;

        Task AddIxnoriaHistoryRecordDeleteAsync<TDeletedEntityToSerialize>
        (
            string wersjaBazy,
            DateTime dataModyfikacji,
            EMelnotor thirdPartyType,
            int idSprawy,
            SygnaturaSprawy sygnaturaSprawy,
            TDeletedEntityToSerialize deletedValue,
            int? additionalForeignKeyId = null
        )
            where TDeletedEntityToSerialize : class, IDatabaseEntity;

        /// <summary>
        /// Here the table name is passed explicitly because no entity type is given. changedColumns
        /// takes IColumnUpdateInfo entries, the same type that IDbOperationContext.UpdateAsync
        /// returns as its change history.
        /// </summary>
        Task AddIxnoriaHistoryRecordUpdateAsync
        (
            int updatedRecordId,
            string wersjaBazy,
            string nazwaTabeli,
            DateTime dataModyfikacji,
            EMelnotor thirdPartyType,
            int idSprawy,
            SygnaturaSprawy sygnaturaSprawy,
            IEnumerable<IColumnUpdateInfo> changedColumns,
            int? additionalForeignKeyId = null
        );

        Task SaveChangesAsync();
    }
}
