/*
 * Records one column change as a Modyfikacja history row in the KSQLContext and schedules it for
 * insertion through the DbUpdater base class. Fields known at call time are set on the entity at
 * once. Key values, and in one overload the after-description, are wrapped in lambdas registered
 * with AddBeforeSaveAssigment at the history insertion's priority, so they are read when those
 * lambdas run rather than when the method is called. Each overload then passes the entity to
 * Insert and returns its result.
 */
using Ixnoria.TheOverlord.DAL.Common.DbUpdaters;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbUpdaters
{
    public class KSQLDbHistoryUpdater : DbUpdater
    {
        /// <summary>
        /// Takes the primary key from another OrderedDbInsertion. It also takes the
        /// after-modification description as a getter, so that text can depend on state that exists
        /// only when the assignment runs.
        /// </summary>
        public bool ScheduleHistoryInsert(OrderedDbInsertion historyInsertion, OrderedDbInsertion primaryKeyInsertion, Func<int?> foreignKeyGetter, Func<int?> foreignKeyRefGetter, Func<string> descriptionAfterModificationGetter, int idPracownika, int typeOfOperation, DateTime modificationDate, string valueBeforeModification, string valueAfterModification, string columnName, string tableName, string dataTypeName, string descriptionBeforeModification)
        {
            var entity = new Modyfikacja
            {
                DanePo = valueAfterModification,
                DanePrzed = valueBeforeModification,
                DataZakl = modificationDate,
                IdPracownika = idPracownika,
                Kolumna = columnName,
                Tabela = tableName,
                TypDanych = dataTypeName,
                OpisPrzed = descriptionBeforeModification,
                TypOperacji = typeOfOperation,
                Przyczyna = 2,
                ZrodloModyfikacji = 0
            };

            // Handle.ID is read inside the lambda, so the key is whatever the primary insertion's
            // handle holds when the assignment runs, not its value now. All four assignments share
            // historyInsertion.Priority.
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdKlucza = primaryKeyInsertion.Handle.ID, historyInsertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdObcy = foreignKeyGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdObcyRef = foreignKeyRefGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.OpisPo = descriptionAfterModificationGetter(), historyInsertion.Priority);

            // Insert receives the entity whose key and description fields are still unset; the
            // registered assignments fill them in later.
            bool _ = Insert<Modyfikacja, KSQLContext>(historyInsertion, entity);
            return _;
        }

        /// <summary>
        /// Takes the primary key from a getter rather than from another insertion, and takes a
        /// fixed after-modification description, so only the three key fields are deferred.
        /// </summary>
        public bool ScheduleHistoryInsert(OrderedDbInsertion historyInsertion, Func<int> primaryKeyGetter, Func<int?> foreignKeyGetter, Func<int?> foreignKeyRefGetter, int idPracownika, int typeOfOperation, DateTime modificationDate, string valueBeforeModification, string valueAfterModification, string columnName, string tableName, string dataTypeName, string descriptionBeforeModification, string descriptionAfterModification)
        {
            var entity = new Modyfikacja
            {
                DanePo = valueAfterModification,
                DanePrzed = valueBeforeModification,
                DataZakl = modificationDate,
                IdPracownika = idPracownika,
                Kolumna = columnName,
                Tabela = tableName,
                TypDanych = dataTypeName,
                OpisPrzed = descriptionBeforeModification,
                OpisPo = descriptionAfterModification,
                TypOperacji = typeOfOperation,
                Przyczyna = 2,
                ZrodloModyfikacji = 0
            };

            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdKlucza = primaryKeyGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdObcy = foreignKeyGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdObcyRef = foreignKeyRefGetter(), historyInsertion.Priority);

            bool _ = Insert<Modyfikacja, KSQLContext>(historyInsertion, entity);
            return _;
        }
    }
}
