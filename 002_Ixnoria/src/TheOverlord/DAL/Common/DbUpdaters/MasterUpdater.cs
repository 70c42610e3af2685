/*
 * Queues pending database work (insertions, updates, deletes and pre-save actions) in shared
 * collections on one lazily created instance, then flushes it all in one UpdateDb call. Work runs
 * in a fixed order: insertions grouped by priority and context, then updates, then deletes, each
 * calling SaveChanges per context. On PostgreSQL each save stands alone; on other providers a
 * transaction opened on the first involved context is enlisted into every other context through
 * PrepareContext. A success or failure event is raised, and the queues, enlisted-context list and
 * context vault are always cleared afterwards.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.ExtensionMethods;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters
{
    internal sealed class MasterUpdater : ILoggable
    {
        /// <summary>
        /// Created on first access through Instance, so every caller shares the same queues.
        /// </summary>
        private static MasterUpdater _master;

        private UpdaterContextVault _contextVault;
        /// <summary>
        /// The context whose transaction is shared by the whole run; chosen anew on each
        /// non-PostgreSQL UpdateDb.
        /// </summary>
        private IDbContext _firstContext;
        /// <summary>
        /// Contexts already bound to the current transaction, so PrepareContext calls
        /// UseTransaction at most once per context per run.
        /// </summary>
        private List<IDbContext> _contextsUsingTransaction;

        private MasterUpdater()
        {
            _contextVault = UpdaterContextVault.Instance;
            _firstContext = null;
            ActionsToPerformBeforeSaving = new Dictionary<(int priority, IDbContext context), Action>();
            UpdatedEntities = new Dictionary<EntityKey, Ixnoria.Common.Shared.Abstractions.TheOverlord.IDbEntity>();
            DbInsertionsToMake = new List<OrderedDbInsertion>();
            DbUpdates = new List<(IDbContext context, Action action)>();
            DbDeletes = new List<Deletion>();
            _contextsUsingTransaction = new List<IDbContext>();
        }

        public static MasterUpdater Instance
        {
            get
            {
                if (_master == null) _master = new MasterUpdater();
                return _master;
            }
        }

        public Dictionary<EntityKey, Ixnoria.Common.Shared.Abstractions.TheOverlord.IDbEntity> UpdatedEntities { get; }
        public List<(IDbContext context, Action action)> DbUpdates { get; }
        public List<Deletion> DbDeletes { get; internal set; }
        /// <summary>
        /// The key allows only one action per priority and context pair.
        /// </summary>
        public Dictionary<(int priority, IDbContext context), Action> ActionsToPerformBeforeSaving { get; }
        public List<OrderedDbInsertion> DbInsertionsToMake { get; }

        internal void UpdateDb()
        {
            try
            {
                var provider = ConnectionParamsStore.GetDbProvider();

                // A null transaction makes PrepareContext enlist nothing, so each SaveChanges
                // below commits on its own.
                if (provider == EDBProvider.PostgreSQL)
                {
                    PerformDbInsertions(null);
                    PerformDbUpdates(null);
                    PerformDbDeletes(null);
                }
                else
                {
                    _firstContext = BringFirstContext();

                    // Listing the first context up front stops PrepareContext from enlisting it
                    // into its own transaction again.
                    _contextsUsingTransaction.Add(_firstContext);

                    // No queued work in any list means nothing to do; the finally block still
                    // clears state, but no success event is raised.
                    if (_firstContext == null)
                        return;

                    // The whole batch, transaction included, is handed to the first context's
                    // ExecuteOperation as one unit.
                    _firstContext.ExecuteOperation(() =>
                    {
                        using (var transaction = _firstContext.BeginTransaction())
                        {
                            PerformDbInsertions(transaction);
                            PerformDbUpdates(transaction);
                            PerformDbDeletes(transaction);

                            // Commit happens only after all three phases succeed; an exception
                            // before it disposes the uncommitted transaction and ends in the
                            // failure path below.
                            transaction.Commit();
                        }
                    });
                }

                DbUpdateEvents.RaiseUpdateSucceedEvent();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                DbUpdateEvents.RaiseUpdateFailedEvent();
            }
            finally
            {
                // Runs after success, failure or the early return, so the next run starts with
                // empty queues and a reset vault.
                DbInsertionsToMake.Clear();
                DbUpdates.Clear();
                DbDeletes.Clear();
                UpdatedEntities.Clear();
                ActionsToPerformBeforeSaving.Clear();
                _contextsUsingTransaction.Clear();
                _contextVault.Reset();
            }
        }

        /// <summary>
        /// Preference order is the first queued insertion, then the first update context, then the
        /// first delete context; null when all are empty.
        /// </summary>
        private IDbContext BringFirstContext()
        {
            IDbContext firstContext = null;

            if (DbInsertionsToMake.Any())
            {
                firstContext = DbInsertionsToMake.First().Context;
            }
            if (firstContext == null && _contextVault.ContextsUsedForUpdates.Any())
            {
                firstContext = _contextVault.ContextsUsedForUpdates.First();
            }
            if (firstContext == null && _contextVault.ContextsUsedForDeletes.Any())
            {
                firstContext = _contextVault.ContextsUsedForDeletes.First();
            }

            return firstContext;
        }

        private void PerformDbInsertions(DbTransaction transaction)
        {
            // GroupBy keeps the order of each group's first element, so groups run in sorted
            // order; a sorted sequence (1,A),(1,B),(2,A) gives three groups, each saved
            // separately.
            var ordered = DbInsertionsToMake
                .OrderBy(insertion => insertion, new OrderedDbInsertionComparer())
                .GroupBy(insertion => (insertion.Priority, insertion.Context))
                .ToArray();

            foreach (var group in ordered)
                PerformInsertionsForSingleGroup(transaction, group, group.Key.Priority, group.Key.Context);
        }

        private void PerformInsertionsForSingleGroup
        (
            DbTransaction transaction,
            IEnumerable<OrderedDbInsertion> insertions,
            int priority,
            IDbContext context
        )
        {
            // The fallback name is used only in the log line below.
            var contextName = context?.GetType().Name ?? "Context is null";

            this.Log($"Priorytet wstawiania dla {contextName}: {priority}");
            this.Log($"Brakuje commita");
            PrepareContext(transaction, context);
            this.Log($"Zaszło przypisywanie");
            // Pre-save actions for this exact priority and context run before any handle is
            // filled.
            PerformBeforeSavingAssignments(priority, context);
            this.Log($"Jest chyba context :)");

            foreach (var insert in insertions)
            {
                var contextType = (insert.EntityBeingInserted?.GetType().Name);
                contextType = string.IsNullOrWhiteSpace(contextType) ? "Default handle" : contextType;

                this.Log("ContextType: " + contextType);
                
                // Each filler adds its data to the context; one SaveChanges below writes the whole
                // group.
                insert.HandleFiller();
                this.Log("Wypełnianie zakończone");
            }

            this.Log
            (
                $"Zapisywanie kontekstu typu {contextName}{Environment.NewLine}" +
                $"za pośrednictwem połączenia {context.Connection.DataSource}{Environment.NewLine}" +
                $"do bazy {context.Connection.Database}"
            );

            context.SaveChanges();

            this.Log("Zapis zakończony pomyślnie");
        }
        
        private void PerformDbUpdates(DbTransaction transaction)
        {
            this.Log("Began db updates");

            foreach (var context in _contextVault.ContextsUsedForUpdates)
            {
                PrepareContext(transaction, context);

                // Actions are matched by DatabaseInfo, not by instance, so work queued through
                // another context for the same database runs here.
                foreach (var action in DbUpdates.Where(x => x.context.DatabaseInfo == context.DatabaseInfo).Select(x => x.action))
                    action();

                this.Log
                (
                    $"Zapisywanie kontekstu typu {context.GetType().Name}"
                );

                context.SaveChanges();

                this.Log("Zapis zakończony pomyślnie");
            }
        }

        private void PerformDbDeletes(DbTransaction transaction)
        {
            this.Log("Began db deletes");

            foreach (var context in _contextVault.ContextsUsedForDeletes)
            {
                PrepareContext(transaction, context);

                // As with updates, deletes are matched to this context by DatabaseInfo.
                foreach (var del in DbDeletes.Where(x => x.Context.DatabaseInfo == context.DatabaseInfo))
                    del.DeleteAction();

                this.Log
                (
                    $"Zapisywanie kontekstu typu {context.GetType().Name}"
                );

                context.SaveChanges();

                this.Log("Zapis zakończony pomyślnie");
            }
        }

        /// <summary>
        /// EnsureProperDatabase runs on every call, with or without a transaction.
        /// </summary>
        private void PrepareContext(DbTransaction transaction, IDbContext context)
        {
            if (transaction != null && !_contextsUsingTransaction.Contains(context))
            {
                context.UseTransaction(transaction);
                _contextsUsingTransaction.Add(context);
            }

            context.EnsureProperDatabase();
        }

        private void PerformBeforeSavingAssignments(int priority, IDbContext context)
        {
            var beforeSavingActions = ActionsToPerformBeforeSaving
                .Where(x => context.IsSameContext(x.Key.context) && x.Key.Item1 == priority);

            if (beforeSavingActions.Any() && beforeSavingActions.First().Value != null)
            {
                foreach (var beforeSavingActionPair in beforeSavingActions)
                {
                    // Null actions are skipped.
                    if (beforeSavingActionPair.Value != null)
                    {
                        beforeSavingActionPair.Value();
                    }
                }
            }
        }
    }
}
