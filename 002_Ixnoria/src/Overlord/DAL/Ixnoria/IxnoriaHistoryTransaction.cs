/*
 * Writes change history for tracked records into a history database through an Entity Framework
 * Core context. Updates become a RecordUpdate row with one ValueUpdate per changed column. Inserts
 * and deletes become a RecordInsert row that holds the whole entity as encrypted JSON. Every
 * history row points to lookup rows for the database version, table, data type and column. The
 * GetOrAdd helpers find these with untracked queries on MainContext, and if a row is missing they
 * create it through a separate short-lived context that saves at once. History rows are only added
 * to MainContext, so nothing of them is written until SaveChangesAsync is called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.Serialization;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.EntityFrameworkCore;
using DbContext = Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaContext;

namespace Ixnoria.Overlord.DAL.Ixnoria
{
    internal class IxnoriaHistoryTransaction : IIxnoriaHistoryTransaction
    {
        public IxnoriaHistoryTransaction(IConnectionStringData connectionStringData)
        {
            _connectionStringData = connectionStringData;
            // The context is created once per instance and owned by it: every Add method stages
            // rows here and Dispose releases it, so the instance is meant for one unit of work.
            MainContext = new DbContext(connectionStringData);
        }

        /// <summary>
        /// Kept so each GetOrAdd helper can open its own context to insert a missing lookup row
        /// without touching MainContext.
        /// </summary>
        private readonly IConnectionStringData _connectionStringData;

        public DbContext MainContext { get; }

        public void Dispose()
        {
            MainContext?.Dispose();
        }

        public Task SaveChangesAsync()
        {
            // Persists every history row staged by the Add methods in a single EF Core SaveChanges
            // call, which wraps them in one database transaction by default.
            return MainContext?.SaveChangesAsync() ?? Task.CompletedTask;
        }

        /// <summary>
        /// Resolves the version and table ids first, then builds one RecordUpdate whose
        /// ValueUpdates carry the old and new value of each column in changedColumns; the row is
        /// only staged, not saved.
        /// </summary>
        public async Task AddIxnoriaHistoryRecordUpdateAsync(int updatedRecordId,
                                                            string wersjaBazy,
                                                            string nazwaTabeli,
                                                            DateTime dataModyfikacji,
                                                            EMelnotor thirdPartyType,
                                                            int idSprawy,
                                                            SygnaturaSprawy sygnaturaSprawy,
                                                            IEnumerable<IColumnUpdateInfo> changedColumns,
                                                            int? additionalForeignKeyId = null)
        {
            short wersjaBazyID = await GetOrAddDbVersionIdAsync(wersjaBazy);
            short tabelaID = await GetOrAddTableIdAsync(nazwaTabeli, thirdPartyType);

            // DataTypeId comes from a data type registered under the table name itself, and the
            // short id is narrowed to byte; in the default unchecked context an id above 255 would
            // wrap.
            var historyRecordChange = new RecordUpdate
            {
                PrimaryKeyId = updatedRecordId,
                DbVersionId = wersjaBazyID,
                TableId = tabelaID,
                DataTypeId = (byte)await GetOrAddDataTypeIdAsync(nazwaTabeli, thirdPartyType),
                SprawaId = idSprawy,
                SygnaturaSprawy = (string)sygnaturaSprawy,
                Date = dataModyfikacji.ToUniversalTime(),
                ForeignKeyId = additionalForeignKeyId
            };

            foreach (var columns in changedColumns)
            {
                // The column's data type id is resolved first, but the column is then matched only
                // by name within the table, so an existing column keeps its stored data type even
                // if ColumnTypeName now differs.
                short kolumnaNazwaID = await GetOrAddColumnIdAsync(columns.ColumnName,
                                                                   tabelaID,
                                                                   await GetOrAddDataTypeIdAsync(columns.ColumnTypeName,
                                                                                                 thirdPartyType));
                // The list is created only when the first changed column arrives, so with an empty
                // changedColumns the record is added with ValueUpdates as the model initialises
                // it.
                if (historyRecordChange.ValueUpdates == null)
                {
                    historyRecordChange.ValueUpdates = new List<ValueUpdate>();
                }

                // The parent Id has not been generated yet at this point, so
                // RecordUpdateIdNavigation is what links each value row to its parent when EF
                // saves and fixes up the key.
                historyRecordChange.ValueUpdates.Add(new ValueUpdate
                {
                    ExtColumnId = kolumnaNazwaID,
                    RecordUpdateId = historyRecordChange.Id,
                    OldValue = columns.OldValue,
                    NewValue = columns.NewValue,
                    RecordUpdateIdNavigation = historyRecordChange
                });
            }

            // Only staged on MainContext; if SaveChangesAsync is never called the update history
            // is lost, while any lookup rows created above are already committed.
            await MainContext.AddAsync(historyRecordChange);
        }

        public Task AddIxnoriaHistoryRecordInsertAsync<TInsertedEntityToSerialize>(string wersjaBazy,
                                                                                  DateTime dataModyfikacji,
                                                                                  EMelnotor thirdPartyType,
                                                                                  int idSprawy,
                                                                                  SygnaturaSprawy sygnaturaSprawy,
                                                                                  TInsertedEntityToSerialize insertedValue,
                                                                                  int? additionalForeignKeyId = null)
            where TInsertedEntityToSerialize : class, IDatabaseEntity
        {
            // Passes true, which the core method stores as OperationType to mark the row as an
            // insert.
            return AddIxnoriaHistoryRecordInsertOrDeleteCoreAsync(wersjaBazy,
                                                                 dataModyfikacji,
                                                                 thirdPartyType,
                                                                 idSprawy,
                                                                 sygnaturaSprawy,
                                                                 insertedValue,
                                                                 true,
                                                                 additionalForeignKeyId);
        }

        public Task AddIxnoriaHistoryRecordDeleteAsync<TDeletedEntityToSerialize>(string wersjaBazy,
                                                                                 DateTime dataModyfikacji,
                                                                                 EMelnotor thirdPartyType,
                                                                                 int idSprawy,
                                                                                 SygnaturaSprawy sygnaturaSprawy,
                                                                                 TDeletedEntityToSerialize deletedValue,
                                                                                 int? additionalForeignKeyId = null)
            where TDeletedEntityToSerialize : class, IDatabaseEntity
        {
            // Passes false, so the same RecordInsert shape is stored with OperationType marking a
            // delete.
            return AddIxnoriaHistoryRecordInsertOrDeleteCoreAsync(wersjaBazy,
                                                                 dataModyfikacji,
                                                                 thirdPartyType,
                                                                 idSprawy,
                                                                 sygnaturaSprawy,
                                                                 deletedValue,
                                                                 false,
                                                                 additionalForeignKeyId);
        }

        /// <summary>
        /// Reads the record's id and table name from the entity itself, resolves version and table
        /// ids, and stores the full entity snapshot; no column or data type lookups are made for
        /// inserts or deletes.
        /// </summary>
        private async Task AddIxnoriaHistoryRecordInsertOrDeleteCoreAsync<TEntity>(string wersjaBazy,
                                                                                  DateTime dataModyfikacji,
                                                                                  EMelnotor thirdPartyType,
                                                                                  int idSprawy,
                                                                                  SygnaturaSprawy sygnaturaSprawy,
                                                                                  TEntity value,
                                                                                  bool trueIfInsertFalseIfDelete,
                                                                                  int? additionalForeignKeyId = null)
            where TEntity : class, IDatabaseEntity
        {
            int idRekordu = value.GetID();
            string tabelaRekordu = value.GetTableName();

            short wersjaBazyID = await GetOrAddDbVersionIdAsync(wersjaBazy);
            short tabelaID = await GetOrAddTableIdAsync(tabelaRekordu, thirdPartyType);

            // The entire entity is serialized to JSON and encrypted, so Value can only be read
            // back through the same serializer.
            string serializedJson = AesJsonSerializer.Default.SerializeAndEncrypt(value);
            var historyRecordInsert = new RecordInsert()
                                      {
                                          PrimaryKeyId = idRekordu,
                                          ForeignKeyId = additionalForeignKeyId,
                                          ExtDbVersionId = wersjaBazyID,
                                          ExtTableId = tabelaID,
                                          OperationType = trueIfInsertFalseIfDelete,
                                          Value = serializedJson,
                                          Date = dataModyfikacji.ToUniversalTime(),
                                          SprawaId = idSprawy,
                                          SygnaturaSprawy = (string)sygnaturaSprawy
                                      };

            // Staged like the update record and written only by SaveChangesAsync.
            await MainContext.AddAsync(historyRecordInsert);
        }

        /// <summary>
        /// Looks up a data type by name and by the third-party system value cast to byte; the same
        /// name under a different system is a separate row.
        /// </summary>
        private async Task<short> GetOrAddDataTypeIdAsync(string typDanych,
                                                          EMelnotor thirdPartyType)
        {
            // AsNoTracking keeps the lookup row out of MainContext's change tracker, so the later
            // SaveChangesAsync on MainContext never writes it back.
            DataType dataTypeID = await MainContext.Set<DataType>()
                                                   .AsNoTracking()
                                                   .FirstOrDefaultAsync(dataType => dataType.Name == typDanych && dataType.System == (byte)thirdPartyType);
            if (dataTypeID == null)
            {
                // A missing row is inserted and saved at once on a separate context so its
                // store-generated Id is filled in on the entity and can be returned right away.
                using (var dbContext = new DbContext(_connectionStringData))
                {
                    dataTypeID = new DataType
                                 {
                                     Name = typDanych,
                                     System = (byte)thirdPartyType
                                 };
                    await dbContext.AddAsync(dataTypeID);
                    await dbContext.SaveChangesAsync();
                }
            }

            return dataTypeID.Id;
        }

        private async Task<short> GetOrAddTableIdAsync(string nazwaTabeli,
                                                       EMelnotor thirdPartyType)
        {
            // Tables are keyed by name plus system byte, so one table name can exist once per
            // third-party system.
            ExtTable tableID = await MainContext.Set<ExtTable>()
                                                .AsNoTracking()
                                                .Include(table => table.ExtColumns)
                                                .FirstOrDefaultAsync(table => table.Name == nazwaTabeli && table.System == (byte)thirdPartyType);
            if (tableID == null)
            {
                // As with data types, a new table row is committed at once on its own context,
                // independent of the history rows staged on MainContext.
                using (var dbContext = new DbContext(_connectionStringData))
                {
                    tableID = new ExtTable
                              {
                                  Name = nazwaTabeli,
                                  System = (byte)thirdPartyType
                              };
                    await dbContext.AddAsync(tableID);
                    await dbContext.SaveChangesAsync();
                }
            }

            return tableID.Id;
        }

        private async Task<short> GetOrAddDbVersionIdAsync(string wersjaBazy)
        {
            // Defaults to 0, so any version string whose digits do not parse as an int maps to the
            // version-0 lookup row.
            int versionInt = 0;

            // If MakeOnlyDigits yields "1234", the version is 1234; a digit run longer than an int
            // can hold fails TryParse and leaves the version at 0.
            if (int.TryParse(wersjaBazy.MakeOnlyDigits(), out _))
            {
                versionInt = int.Parse(wersjaBazy.MakeOnlyDigits());
            }

            // Versions are matched on the numeric value alone, so strings that reduce to the same
            // digits share one ExtDbVersion row.
            ExtDbVersion wersjaBazyID = await MainContext.Set<ExtDbVersion>()
                                                         .AsNoTracking()
                                                         .FirstOrDefaultAsync(dbVersion => dbVersion.Version == versionInt);
            if (wersjaBazyID == null)
            {
                using (var dbContext = new DbContext(_connectionStringData))
                {
                    wersjaBazyID = new ExtDbVersion
                                   {
                                       Version = versionInt
                                   };
                    await dbContext.AddAsync(wersjaBazyID);
                    await dbContext.SaveChangesAsync();
                }
            }

            return wersjaBazyID.Id;
        }

        private async Task<short> GetOrAddColumnIdAsync(string columnName,
                                                        short tableID,
                                                        short dataTypeID)
        {
            // The column is matched by name and table id only, so dataTypeID affects nothing
            // unless a new column row has to be created.
            ExtColumn columnId = await MainContext.Set<ExtColumn>()
                                                  .AsNoTracking()
                                                  .FirstOrDefaultAsync(col => col.Name == columnName && col.ExtTableId == tableID);
            if (columnId == null)
            {
                using (var dbContext = new DbContext(_connectionStringData))
                {
                    // A new column takes the table id and data type id resolved by the caller,
                    // both of which are already committed by their own helpers.
                    columnId = new ExtColumn
                               {
                                   Name = columnName,
                                   ExtTableId = tableID,
                                   DataTypeId = dataTypeID
                               };
                    await dbContext.AddAsync(columnId);
                    await dbContext.SaveChangesAsync();
                }
            }

            return columnId.Id;
        }
    }
}
