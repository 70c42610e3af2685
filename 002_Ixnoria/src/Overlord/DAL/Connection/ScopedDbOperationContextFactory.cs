using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Configuration.Services;

namespace Ixnoria.Overlord.DAL.Connection
{
    /// <summary>
    /// One instance spans a unit of work: contexts are keyed by connection string, so every request
    /// for the same string shares one context and one transaction.
    /// </summary>
    internal class ScopedDbOperationContextFactory<TConnectionStringProvider>
        : DbOperationContextDictionary<string>, IScopedDbOperationContextFactory<TConnectionStringProvider>
        where TConnectionStringProvider : class, IConnectionStringProvider
    {
        private readonly DbOperationContextFactory<TConnectionStringProvider> _innerFactory;

        private readonly List<ExternalMember> _externalScopedMembers_BeforeContexts;

        private readonly List<ExternalMember> _externalScopedMembers_AfterContexts;

        [SuppressMessage("ReSharper", "ConvertClosureToMethodGroup")]
        public ScopedDbOperationContextFactory(
            DbOperationContextFactory<TConnectionStringProvider> innerFactory)
        {
            this._externalScopedMembers_BeforeContexts = new List<ExternalMember>();
            this._externalScopedMembers_AfterContexts = new List<ExternalMember>();

            this._innerFactory = innerFactory;
        }

        public virtual async Task<IDbOperationContext> CreateContextAsync(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector)
        {
            var connStr = await this._innerFactory.GetConnectionStringAsync(connectionStringSelector);

            // GetOrAddAsync keys on the resolved connection string, so two selectors that resolve
            // to the same string return the same context.
            return await this.GetOrAddAsync(connStr.ConnectionString, () => this._innerFactory.CreateContextAsyncCore(connStr, false));
        }

        public virtual async Task<IDbOperationContext> CreateContextWithOpenTransactionAsync(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector)
        {
            var connStr = await this._innerFactory.GetConnectionStringAsync(connectionStringSelector);

            var ctx = await this.GetOrAddAsync(connStr.ConnectionString, () => this._innerFactory.CreateContextAsyncCore(connStr, true));

            // BeginTransaction runs even when the context already existed, so a reused context can
            // have it called more than once.
            ctx.BeginTransaction();

            return ctx;
        }

        /// <summary>
        /// Prioritized members commit before the database contexts, the others after; within each
        /// list, order follows registration.
        /// </summary>
        public virtual async Task<TMember> AddScopedMemberAsync<TMember>(Func<Task<TMember>> memberFactory, Func<TMember, Task> onCommit, bool prioritized)
            where TMember : IDisposable
        {
            List<ExternalMember> members = prioritized ? this._externalScopedMembers_BeforeContexts : this._externalScopedMembers_AfterContexts;

            // The member is created before it is registered, so if the factory throws, nothing is
            // added and nothing will be disposed.
            var memberData = await memberFactory();

            var m = new ExternalMember<TMember>(memberData, () => onCommit(memberData));

            members.Add(m);

            return memberData;
        }

        /// <summary>
        /// Any failure stops the sequence, so later members and contexts are left uncommitted.
        /// </summary>
        public async Task CommitAllTransactionsAsync()
        {
            foreach (var m in this._externalScopedMembers_BeforeContexts)
            {
                await m.OnCommitAction();
            }

            base.CommitAll();

            foreach (var m in this._externalScopedMembers_AfterContexts)
            {
                await m.OnCommitAction();
            }
        }

        /// <summary>
        /// Disposal mirrors the commit order, and every failure is collected so that one error
        /// never skips disposing the rest.
        /// </summary>
        public override void Dispose()
        {
            var exList = new List<Exception>();

            this.DisposeExternalMembers(this._externalScopedMembers_BeforeContexts, exList);

            try
            {
                base.Dispose();
            }
            catch (AggregateException ex)
            {
                // Inner exceptions are flattened so the final aggregate is not nested.
                exList.AddRange(ex.InnerExceptions);
            }
            catch (Exception ex)
            {
                exList.Add(ex);
            }

            this.DisposeExternalMembers(this._externalScopedMembers_AfterContexts, exList);

            // Throws only if something failed, after all disposal has been attempted.
            if (exList.Any())
            {
                throw new AggregateException("Wystąpił błąd przy Dispose", exList);
            }
        }

        private void DisposeExternalMembers(List<ExternalMember> members, List<Exception> exceptions)
        {
            foreach (var m in members)
            {
                try
                {
                    m?.Member?.Dispose();
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }
        }

        private class ExternalMember<T> : ExternalMember where T : IDisposable
        {
            public ExternalMember(T member, Func<Task> onCommitAction) : base(member, onCommitAction) { }
        }

        private abstract class ExternalMember
        {
            private readonly IDisposable _member;
            private readonly Func<Task> _onCommitAction;

            protected ExternalMember(IDisposable member, Func<Task> onCommitAction)
            {
                this._member = member;
                this._onCommitAction = onCommitAction;
            }

            public IDisposable Member => this._member;

            public Func<Task> OnCommitAction => this._onCommitAction;
        }
    }
}
