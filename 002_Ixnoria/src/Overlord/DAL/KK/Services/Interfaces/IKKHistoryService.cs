/*
 * BeginHistoryTransactionAsync takes an IDbOperationContext for the KK history database and
 * returns a disposable transaction. Records are added to that transaction and committed with
 * CommitHistoryRecordsAsync. Unlike the Ixnoria history, each record also carries a description
 * (or a per-column Opis), a modification type and an optional idDluznika.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.Data;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KK.Services.Interfaces
{
    public interface IKKHistoryService
    {
        Task<IKKHistoryTransaction> BeginHistoryTransactionAsync(IDbOperationContext kkHistoryDbContext);
    }

    public interface IKKHistoryTransaction : IDisposable
    {
        /// <summary>
        /// modificationType defaults to Inne, and idDluznika and additionalForeignKeyId default to
        /// null; the delete overload uses the same defaults.
        /// </summary>
        Task AddHistoryRecordInsertAsync<TInsertedEntityToSerialize>
        (
            TInsertedEntityToSerialize insertedValue,
            string wersjaBazy,
            string description,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            EKkHistoryTypModyfikacji modificationType = EKkHistoryTypModyfikacji.Inne,
            int? idDluznika = null,
            int? additionalForeignKeyId = null
        )
            where TInsertedEntityToSerialize : class, IDatabaseEntity;

        Task AddHistoryRecordDeleteAsync<TDeletedEntityToSerialize>
        (
            TDeletedEntityToSerialize deletedValue,
            string wersjaBazy,
            string description,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            EKkHistoryTypModyfikacji modificationType = EKkHistoryTypModyfikacji.Inne,
            int? idDluznika = null,
            int? additionalForeignKeyId = null
        )
            where TDeletedEntityToSerialize : class, IDatabaseEntity;

        /// <summary>
        /// Update records take IKKColumnUpdateInfo, so each changed column brings its own Opis
        /// instead of a single description. modificationType has no default here.
        /// </summary>
        Task AddHistoryRecordUpdateAsync
        (
            int updatedRecordId,
            string wersjaBazy,
            string nazwaTabeli,
            DateTime modificationDate,
            SygnaturaSprawy sprawa,
            EKkHistoryTypModyfikacji modificationType,
            IEnumerable<IKKColumnUpdateInfo> changedColumns,
            int? idDluznika = null,
            int? additionalForeignKeyId = null
        );

        Task CommitHistoryRecordsAsync();
    }
}
