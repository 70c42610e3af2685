/*
 * Builds history rows (external tables, data types, columns, database versions, record updates,
 * value changes and record inserts) and queues each one as an OrderedDbInsertion on the base
 * updater instead of inserting it at once. Foreign-key values arrive as getter delegates wrapped
 * in deferred assignments registered at the insertion's priority, so the getters are only read
 * when those assignments run. When a queued insertion runs its HandleFiller, the entity is added
 * through its repository and a handle is published that reads the entity's primary key on demand.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters
{
    public class IxnoriaHistoryDbUpdater : DbUpdater
    {
        private readonly IxnoriaContextOverlordStyle _context;
        private readonly IxnoriaHistoryUnitOfWork _unitOfWork;

        /// <summary>
        /// The unit of work is built on the same context that every queued insertion is bound to,
        /// and both are handed back through the out parameters so the caller works on the same
        /// instances.
        /// </summary>
        public IxnoriaHistoryDbUpdater(out IxnoriaContextOverlordStyle context, out IxnoriaHistoryUnitOfWork unitOfWork) : base()
        {
            _context = GetContext<IxnoriaContextOverlordStyle>();
            context = _context;
            _unitOfWork = new IxnoriaHistoryUnitOfWork(_context);
            unitOfWork = _unitOfWork;
        }

        public bool ScheduleThirdPartyTableInsert(OrderedDbInsertion insertion, string tableName, byte system)
        {
            // Kept as a local function so the generic Insert helper can call the right repository
            // without knowing the entity type.
            void insertMethod(ExtTable entity) => _unitOfWork.ExtTableRepository.Insert(entity);
            var entity = new ExtTable { System = system, Name = tableName };

            return Insert(insertion, insertMethod, entity);
        }

        public bool ScheduleDataTypeInsert(OrderedDbInsertion insertion, string name, byte system)
        {
            void insertMethod(DataType entity) => _unitOfWork.DataTypeRepository.Insert(entity);
            var entity = new DataType { Name = name, System = system };

            return Insert(insertion, insertMethod, entity);
        }

        public bool ScheduleThirdPartyColumnInsert(OrderedDbInsertion insertion, Func<short> thirdPartyTableIdGetter, Func<short> dataTypeIdGetter, string name)
        {
            void insertMethod(ExtColumn entity) => _unitOfWork.ThirdpartyColumnRepository.Insert(entity);
            var insertedEntity = new ExtColumn { Name = name };

            // The lambda captures the getter, not its value, so the column's foreign keys are
            // whatever the table and data-type getters return when the assignment is invoked,
            // typically keys of rows queued earlier.
            AddBeforeSaveAssigment(_context, () => insertedEntity.DataTypeId = dataTypeIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.ExtTableId = thirdPartyTableIdGetter.Invoke(), insertion.Priority);

            return Insert(insertion, insertMethod, insertedEntity);
        }

        public bool ScheduleSingleColumnUpdateHistoryInsert(OrderedDbInsertion insertion, Func<short> columnIdGetter, Func<int> updateHistoryIdGetter,
            string oldValue, string newValue)
        {
            void insertMethod(ValueUpdate entity) => _unitOfWork.SingleColumnUpdateHistoryRepository.Insert(entity);
            var insertedEntity = new ValueUpdate { OldValue = oldValue, NewValue = newValue };

            AddBeforeSaveAssigment(_context, () => insertedEntity.ExtColumnId = columnIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.RecordUpdateId = updateHistoryIdGetter.Invoke(), insertion.Priority);

            return Insert(insertion, insertMethod, insertedEntity);
        }

        public bool ScheduleDatabaseVersionInsert(OrderedDbInsertion insertion, int version)
        {
            void insertMethod(ExtDbVersion entity) => _unitOfWork.ThirdpartyDatabaseVersionRepository.Insert(entity);
            var entity = new ExtDbVersion { Version = version };

            return Insert(insertion, insertMethod, entity);
        }

        public bool ScheduleUpdateHistoryInsert(OrderedDbInsertion insertion, Func<int> primaryKeyIdGetter, Func<int?> foreignKeyIdGetter, Func<int?> idSprawyGetter,
                Func<short> dbVersionIdGetter, Func<short> thirdPartyTableIdGetter, DateTime dateOfUpdate, string sygnaturaSprawy)
        {
            void insertMethod(RecordUpdate entity) => _unitOfWork.UpdateHistoryRepository.Insert(entity);
            var insertedEntity = new RecordUpdate
            {
                Date = dateOfUpdate,
                SygnaturaSprawy = sygnaturaSprawy
            };

            // Each key is registered as a separate deferred assignment at the same priority as the
            // insertion itself.
            AddBeforeSaveAssigment(_context, () => insertedEntity.PrimaryKeyId = primaryKeyIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.ForeignKeyId = foreignKeyIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.DbVersionId = dbVersionIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.TableId = thirdPartyTableIdGetter.Invoke(), insertion.Priority);
            AddBeforeSaveAssigment(_context, () => insertedEntity.SprawaId = idSprawyGetter.Invoke(), insertion.Priority);

            return Insert(insertion, insertMethod, insertedEntity);
        }

        public bool ScheduleInsertDeleteHistoryInsert(OrderedDbInsertion insertion, Func<int> primaryKeyIdGetter, Func<int?> foreignKeyIdGetter, Func<int?> idSprawyGetter,
                  Func<short> dbVersionIdGetter, Func<short> thirdPartyTableIdGetter, Func<IIxnoriaDbHistoryable> insertedEntityGetter, bool typeOfOperation, 
                  string sygnaturaSprawy, DateTime dateOfOperation)
        {
            void insertMethod(RecordInsert entity) => _unitOfWork.RecordInsertRepository.Insert(entity);
            var insertedEntity = new RecordInsert
            {
                Date = dateOfOperation,
                SygnaturaSprawy = sygnaturaSprawy,
                OperationType = typeOfOperation
            };

            // Unlike the other methods, all keys and the JSON value are set in one assignment, so
            // the serialized entity reflects its state when this runs, not when the insert was
            // scheduled.
            void assignment()
            {
                insertedEntity.PrimaryKeyId = primaryKeyIdGetter.Invoke();
                insertedEntity.ForeignKeyId = foreignKeyIdGetter.Invoke();
                insertedEntity.ExtDbVersionId = dbVersionIdGetter.Invoke();
                insertedEntity.ExtTableId = thirdPartyTableIdGetter.Invoke();
                insertedEntity.SprawaId = idSprawyGetter.Invoke();
                insertedEntity.Value = insertedEntityGetter.Invoke().GetJsonForIxnoriaDbHistory();
            }

            AddBeforeSaveAssigment(_context, () => assignment(), insertion.Priority);

            return Insert(insertion, insertMethod, insertedEntity);
        }

        private bool Insert<TEntity>(OrderedDbInsertion insertion, Action<TEntity> insertMethod, TEntity entity)
        {
            // Captured by the HandleFiller closure below, so the handle receives the flag's value
            // at the moment the filler runs.
            bool scheduledSuccesfully = true;

            try
            {
                // Adding the entity to the repository is deferred until the queued insertion
                // invokes this filler; scheduling alone changes nothing in the context.
                insertion.HandleFiller = () =>
                {
                    insertMethod(entity);

                    // The key getter is lazy, so the handle reports the primary key as it stands
                    // whenever it is asked, not as it stood when the filler ran.
                    insertion.Handle = new DALInsertionHandle(() => GetKey(entity), scheduledSuccesfully);
                };

                insertion.Context = _context;

                // Only insertions that reach this line are queued; if an earlier step throws, the
                // method returns false and nothing is added.
                _dbInsertionsToMake.Add(insertion);
            }
            catch (Exception exception)
            {
                this.LogError($"Nie skonstruowano insertu typu {entity.GetType()}");
                this.LogError(exception.Message);

                scheduledSuccesfully = false;
            }

            return scheduledSuccesfully;
        }

        /// <summary>
        /// Resolves the single primary-key property of T from the context's model by T's full name,
        /// then reads that property from the entity by reflection. Single throws when the key has
        /// no property or several. Byte and short values are widened to int, so a byte key of 7
        /// returns 7; any other value goes through a direct int cast.
        /// </summary>
        private int GetKey<T>(T entity)
        {
            var guid = _context.Model.FindEntityType(typeof(T).FullName).FindPrimaryKey().Properties
                            .Select(x => x.Name).Single();

            var key = entity.GetType().GetProperty(guid).GetValue(entity, null);
            return key is byte
                ? (byte) key
                : key is short
                    ? (short) key
                    : (int) key;
        }
    }
}
