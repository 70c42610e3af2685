/*
 * Base class for database updaters that schedule inserts, deletes and updates instead of running
 * them. Insert, Delete and Update wrap each change in a delegate and append it to collections
 * reached through MasterUpdater.Instance, and AddBeforeSaveAssigment queues actions keyed by
 * priority and context. Contexts come from the UpdaterContextVault instance captured at
 * construction, with rokBazy and numerBazy passed through to pick one. The scheduling methods
 * never call Add, RemoveRange or update actions themselves; those run only when the queued
 * delegates are invoked. UpdateDb forwards to MasterUpdater.Instance.UpdateDb. Update actions load
 * entities through GetEntity, which caches them in the shared updated-entity dictionary.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using O = Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.Data;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters
{
    public abstract class DbUpdater :
              Ixnoria.Common.Log.ILoggable
    {
        /// <summary>
        /// Taken from UpdaterContextVault.Instance once in the constructor, then used for every
        /// context lookup this updater makes.
        /// </summary>
        private readonly UpdaterContextVault _contextVault;

        protected DbUpdater()
        {
            _contextVault = UpdaterContextVault.Instance;
        }

        /// <summary>
        /// These properties read MasterUpdater.Instance on each access and store nothing locally,
        /// so every queued item lands in the collections that instance holds.
        /// </summary>
        protected Dictionary<EntityKey, IDbEntity> _updatedEntities =>
        MasterUpdater.Instance.UpdatedEntities;

        protected List<(IDbContext, Action)> _dbUpdatesToMake =>
            MasterUpdater.Instance.DbUpdates;

        protected List<Deletion> _dbDeletesToMake =>
            MasterUpdater.Instance.DbDeletes;

        protected List<OrderedDbInsertion> _dbInsertionsToMake =>
        MasterUpdater.Instance.DbInsertionsToMake;

        protected Dictionary<(int, IDbContext), Action> _actionsToPerformBeforeSaving =>
    MasterUpdater.Instance.ActionsToPerformBeforeSaving;

        /// <summary>
        /// Forwards to MasterUpdater.Instance rather than processing this updater's items alone.
        /// </summary>
        public void UpdateDb()
        {
            MasterUpdater.Instance.UpdateDb();
        }

        protected virtual T GetContext<T>(int? rokBazy = null,
            int? numerBazy = null)
            where T : IDbContext
        {
            return _contextVault.GetContext<T>(rokBazy, numerBazy);
        }

        /// <summary>
        /// Returns true when the insertion was queued and false when setting it up threw; the
        /// entity is not added to the context here.
        /// </summary>
        protected virtual bool Insert<TEntity, UContext>
            (
            O.OrderedDbInsertion insertion,
            TEntity entity,
            int? rokBazy = null,
            int? numerBazy = null
            )
            where TEntity : class, IDbEntity
            where UContext : IDbContext
        {
            var scheduledSuccesfully = true;

            try
            {
                var context = GetContext<UContext>(rokBazy, numerBazy);

                // Deferred: the context receives the entity only when HandleFiller is invoked, and
                // the handle is created at that same moment.
                insertion.HandleFiller = () =>
                {
                    context.Add(entity);
                    // The ID is read through a getter each time the handle asks, not captured now.
                    // The lambda captures the local scheduledSuccesfully, so it sees that
                    // variable's value when the filler runs.
                    insertion.Handle = new DALInsertionHandle(() => entity.ID,
                    scheduledSuccesfully, entity as IMelnotorDbHistoryable);
                };

                // The "as" casts give null for entities that do not implement the interface, so
                // these fields may be null.
                insertion.EntityBeingInserted = entity as IIxnoriaDbHistoryable;
                insertion.Context = context;
                _dbInsertionsToMake.Add(insertion);
            }
            catch (Exception ex)
            {
                this.LogError(String.Format("Unable to add entity of type {0}: ",
                    entity.GetType()), filePath:
                    "/DAL/Common/DbUpdaters/DbUpdater.cs");

                this.LogError(ex.Message, filePath:
                    "/DAL/Common/DbUpdaters/DbUpdater.cs");
                // Appending to the queue is the last step in the try, so a false result means this
                // call queued nothing.
                scheduledSuccesfully = false;
            }

            return scheduledSuccesfully;
        }


        /// <summary>
        /// Entities are not enumerated here; RemoveRange receives the sequence only when
        /// DeleteAction runs. Uses GetContextForDelete, while Insert uses GetContext.
        /// </summary>
        protected bool Delete<TEntity, UContext>
           (
            O.Deletion deletion,
           IEnumerable<TEntity> entitiesToDelete,
            int? rokBazy = null,
            int? numerBazy = null
            )
            where TEntity : class, IDbEntity
            where UContext : IDbContext
        {
            var scheduledSuccesfully = true;

            try
            {
                var context = _contextVault.GetContextForDelete<UContext>(rokBazy, numerBazy);

                deletion.DeleteAction = () =>
                {
                    context.RemoveRange(entitiesToDelete);
                };

                deletion.Context = context;
                deletion.EntitiesToDelete = entitiesToDelete;
                _dbDeletesToMake.Add(deletion);
            }
            catch (Exception ex)
            {
                this.LogError(String.Format("Unable to remove entity of type {0}: ",
                 typeof(TEntity)), filePath:
                      "/DAL/Common/DbUpdaters/DbUpdater.cs");

                this.LogError(ex, filePath:
                    "/DAL/Common/DbUpdaters/DbUpdater.cs");
                scheduledSuccesfully = false;
            }

            return scheduledSuccesfully;
        }

        /// <summary>
        /// Single-entity overload that wraps the entity in a one-element array and delegates to the
        /// sequence overload.
        /// </summary>
        protected bool Delete<TEntity, UContext>
         (
          O.Deletion deletion,
         TEntity entityToDelete,
          int? rokBazy = null,
          int? numerBazy = null
          )
          where TEntity : class, IDbEntity
          where UContext : IDbContext
        {
            return Delete<TEntity, UContext>
                (
                deletion, new[] { entityToDelete },
                rokBazy,
                 numerBazy
                );
        }


        /// <summary>
        /// Fixed-value overload: wraps key and newValue in constant getters, so both are fixed at
        /// the call.
        /// </summary>
        protected bool Update<TEntity, UContext, VProperty>
            (
            int key,
            Action<VProperty, TEntity> updateAction,
            VProperty newValue,
            int? rokBazy = null,
            int? numerBazy = null
            )
            where TEntity : class, IDbEntity
            where UContext : IDbContext
        {
            return Update<TEntity, UContext, VProperty>(
                () => key,
                updateAction,
                () => newValue,
                rokBazy,
                numerBazy
                );
        }

        /// <summary>
        /// keyGetter and newValueGetter are called only when the queued action runs, not when it is
        /// scheduled.
        /// </summary>
        protected bool Update<TEntity, UContext, VProperty>
            (
            Func<int> keyGetter,
            Action<VProperty, TEntity> updateAction,
            Func<VProperty> newValueGetter,
            int? rokBazy = null,
            int? numerBazy = null
            )
            where TEntity : class, IDbEntity
            where UContext : IDbContext
        {
            var scheduledSuccesfully = true;

            try
            {
                // This context is stored only as the queue entry's partner; the action itself
                // loads the entity through GetEntity, which calls GetContext.
                var context = (IDbContext)_contextVault
                             .GetContextForUpdate<UContext>(rokBazy, numerBazy);
                Action updateDbAction = () =>
                {
                    var existingEntity =
                    GetEntity<TEntity, UContext>(keyGetter(), rokBazy, numerBazy);
                    updateAction(newValueGetter(),
                    existingEntity);
                };

                _dbUpdatesToMake.Add((context, updateDbAction));
            }
            catch (Exception ex)
            {
                this.LogError(String.Format("Unable to update entity of type {0}: ",
               typeof(TEntity)), filePath:
                     "/DAL/Common/DbUpdaters/DbUpdater.cs");

                this.LogError(ex.Message, filePath:
                    "/DAL/Common/DbUpdaters/DbUpdater.cs");
                scheduledSuccesfully = false;
            }

            return scheduledSuccesfully;
        }

        /// <summary>
        /// Resolves the context with GetContext using rokBazy and numerBazy, then queues under that
        /// context.
        /// </summary>
        protected void AddBeforeSaveAssigment<TContext>
            (
            Action newAssigment,
            int priority,
            int? rokBazy = null,
            int? numerBazy = null
            )
            where TContext : IDbContext
        {
            AddBeforeSaveAssigment(GetContext<TContext>(rokBazy, numerBazy), newAssigment, priority);
        }

        protected void AddBeforeSaveAssigment(IDbContext context, Action newAssigment, int priority)
        {
            var dictKey = (priority, context);

            // Actions sharing a (priority, context) key are combined into one multicast delegate.
            // Two calls with priority 1 on the same context give one entry that invokes both, in
            // the order added. The same priority on another context makes a separate entry.
            if (_actionsToPerformBeforeSaving.ContainsKey(dictKey))
                _actionsToPerformBeforeSaving[dictKey] += newAssigment;
            else _actionsToPerformBeforeSaving.Add(dictKey, newAssigment);
        }


        /// <summary>
        /// Returns the cached instance when one exists, so repeated updates to one key act on one
        /// object. Otherwise it loads with Find and throws ArgumentException when nothing is found.
        /// </summary>
        protected TEntity GetEntity<TEntity, UContext>(int key,
            int? rokBazy = null, int? numerBazy = null)
            where TEntity : class, IDbEntity
            where UContext : IDbContext
        {
            // The key includes type, rokBazy and numerBazy, so equal IDs in different entity types
            // or databases are cached separately.
            var entityKey = new EntityKey
            {
                ID = key,
                NrBazy = numerBazy,
                RokBazy = rokBazy,
                Type = typeof(TEntity)
            };

            var entity = TryGetUpdatedEntity<TEntity>(entityKey);


            if (entity == default)
            {
                entity = GetContext<UContext>(rokBazy, numerBazy)
                 .Find<TEntity>(key);
                if (entity == default)
                    throw new ArgumentException("Unable to find entity with given id ");


                // Cached only after a successful Find, so a later GetEntity for key 5 returns the
                // instance loaded here instead of calling Find again.
                _updatedEntities.Add(entityKey, entity);
            }

            return entity;
        }


        /// <summary>
        /// Returns null when the key is absent; the cast relies on the stored entry matching the
        /// Type in the key.
        /// </summary>
        private T TryGetUpdatedEntity<T>(EntityKey entityKey)
            where T : class, IDbEntity => _updatedEntities
            .TryGetValue(entityKey, out var entry) ? (T)entry : default;
    }
}
