/*
 * Declares how callers get an IDbOperationContext. A selector picks an IConnectionString from the
 * typed connection-string provider, and the context is created either plain or with a transaction
 * already open. The plain factory can also create a disposable scope that accepts extra members,
 * each with a commit callback, and exposes CommitAllTransactionsAsync.
 */
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;

using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Connection.Services
{
    public interface IDbOperationContextFactoryBase<TConnectionStringProvider>
        where TConnectionStringProvider : class, IConnectionStringProvider
    {
        Task<IDbOperationContext> CreateContextAsync
        (
            Func<TConnectionStringProvider, IConnectionString> connectionStringSelector
        );

        Task<IDbOperationContext> CreateContextWithOpenTransactionAsync
        (
            Func<TConnectionStringProvider, IConnectionString> connectionStringSelector
        );
    }

    public interface IDbOperationContextFactory<TConnectionStringProvider>
        : IDbOperationContextFactoryBase<TConnectionStringProvider>
        where TConnectionStringProvider : class, IConnectionStringProvider
    {
        IScopedDbOperationContextFactory<TConnectionStringProvider> CreateScope();
    }

    public interface IScopedDbOperationContextFactory<TConnectionStringProvider>
        : IDbOperationContextFactoryBase<TConnectionStringProvider>,
        IDisposable
        where TConnectionStringProvider : class, IConnectionStringProvider
    {

        /// <summary>
        /// memberFactory builds the member and onCommit later receives it. prioritized defaults to
        /// false, and TMember must be IDisposable.
        /// </summary>
        Task<TMember> AddScopedMemberAsync<TMember>(
            Func<Task<TMember>> memberFactory,
            Func<TMember, Task> onCommit,
            bool prioritized = false)
            where TMember : IDisposable;

        Task CommitAllTransactionsAsync();
    }
}
