using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.Common
{
    /// <summary>
    /// Defines a query task handler.
    /// This is the base class with all Query Task Handler's Common Elements.
    /// </summary>
    /// <typeparam name="TTask">The type of the task.</typeparam>
    /// <typeparam name="TResult">The type of the result returned by task.</typeparam>
    /// <typeparam name="TConnectionStringProvider">
    /// Database connection title (implementation of IConnectionStringProvider).
    /// </typeparam>
    /// <seealso cref="IOverlordTaskHandler{TTask, TResult}" />
    public abstract class QueryTaskHandlerBase<TTask, TResult, TConnectionStringProvider>
    : IOverlordTaskHandler<TTask, TResult>, IOverlordTaskHandler
    where TTask : IOverlordTask<TResult>
    where TConnectionStringProvider : class, IConnectionStringProvider
    {
        /// <summary>
        /// The database connection context factory.
        /// </summary>
        protected readonly IDbOperationContextFactory<TConnectionStringProvider> _dbOperationContextFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryTaskHandlerBase{TTask, TResult, TConnectionStringProvider}"/> class.
        /// </summary>
        /// <param name="dbOperationContextFactory">The database connection context factory.</param>
        protected QueryTaskHandlerBase(IDbOperationContextFactory<TConnectionStringProvider> dbOperationContextFactory)
        {
            // Derived handlers take database contexts from this factory, bound to the connection
            // selected by TConnectionStringProvider.
            _dbOperationContextFactory = dbOperationContextFactory;
        }

        /// <summary>
        /// Executes the task.
        /// </summary>
        /// <param name="command">The task parameters (command).</param>
        /// <param name="mainDbVersion">Main database version number</param>
        /// <param name="cancellationToken">A cancellation token used to cancel the task.</param>
        public abstract Task<FunctionResult<TResult>> ExecuteTaskAsync(TTask command, string mainDbVersion, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Defines a command task handler.
    /// This is the base class with all Command Task Handler's Common Elements.
    /// </summary>
    /// <typeparam name="TTask">The type of the task.</typeparam>
    /// <typeparam name="TResult">The type of the result returned by task.</typeparam>
    /// <typeparam name="TConnectionStringProvider">
    /// Database connection title (implementation of IConnectionStringProvider).
    /// </typeparam>
    /// <seealso cref="QueryTaskHandlerBase{TTask, TResult, TConnectionStringProvider}" />
    public abstract class CommandTaskHandlerBase<TTask, TResult, TConnectionStringProvider>
        : QueryTaskHandlerBase<TTask, TResult, TConnectionStringProvider>
        where TTask : IOverlordTask<TResult>
        where TConnectionStringProvider : class, IConnectionStringProvider
    {
        /// <summary>
        /// The entity update manager.
        /// </summary>
        protected readonly IEntityUpdateManager _entityUpdateManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandTaskHandlerBase{TTask, TResult, TConnectionStringProvider}"/> class.
        /// </summary>
        /// <param name="dbOperationContextFactory">The database connection context factory.</param>
        /// <param name="entityUpdateManager">The entity update manager.</param>
        protected CommandTaskHandlerBase(IDbOperationContextFactory<TConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager)
            : base(dbOperationContextFactory)
        {
            // Command handlers also receive the entity update manager, since commands write data
            // while queries only read it.
            _entityUpdateManager = entityUpdateManager;
        }
    }

    /// <summary>
    /// A factory for creating where expressions.
    /// </summary>
    /// <typeparam name="TDbModel">Database model</typeparam>
    public class WhereExpressionFactory<TDbModel> where TDbModel : class, IDatabaseEntityWithIdentifiers
    {
        /// <summary>
        /// Holds the caller's rule for turning identifiers into a filter, so each GetOrCreate can
        /// match entities on its own key fields.
        /// </summary>
        private readonly Func<Identifiers, Expression<Func<TDbModel, bool>>> _factory;

        /// <summary>
        /// Initializes a new instance of the <see cref="WhereExpressionFactory{TDbModel}"/> class.
        /// This class allows for providing a factory method to create different, custom where expressions for GetOrCreate operations.
        /// </summary>
        /// <param name="factory">The factory method.</param>
        public WhereExpressionFactory(Func<Identifiers, Expression<Func<TDbModel, bool>>> factory)
        {
            // The factory is stored as given; GetWhereExpression calls it directly.
            _factory = factory;
        }

        /// <summary>
        /// Gets the where expression.
        /// </summary>
        /// <param name="pesel">The PESEL.</param>
        /// <param name="nip">The NIP.</param>
        /// <param name="regon">The REGON.</param>
        public Expression<Func<TDbModel, bool>> GetWhereExpression(string pesel, string nip, string regon)
        {
            // Identifiers are wrapped into one object so the factory gets a single argument
            // whatever mix of PESEL, NIP and REGON is supplied; any of them may be null.
            var identifiers = new Identifiers(pesel, nip, regon);
            // The expression comes back unevaluated, so a query provider such as Entity Framework
            // Core can translate it rather than running it in memory.
            return _factory.Invoke(identifiers);
        }
    }

    /// <summary>
    /// Contains identifiers information used to construct where expressions for the database queries.
    /// </summary>
    public class Identifiers
    {
        /// <summary>
        /// The identifier values are fixed at construction and exposed read-only, so a factory
        /// cannot alter them while building an expression.
        /// </summary>
        private readonly string _pesel;
        private readonly string _nip;
        private readonly string _regon;

        /// <summary>
        /// Initializes a new instance of the <see cref="Identifiers"/> class.
        /// </summary>
        /// <param name="pesel">The PESEL.</param>
        /// <param name="nip">The NIP.</param>
        /// <param name="regon">The REGON.</param>
        public Identifiers(string pesel, string nip, string regon)
        {
            _pesel = pesel;
            _nip = nip;
            _regon = regon;
        }

        /// <summary>
        /// Gets the PESEL.
        /// </summary>
        public string Pesel => _pesel;

        /// <summary>
        /// Gets the NIP.
        /// </summary>
        public string Nip => _nip;

        /// <summary>
        /// Gets the REGON.
        /// </summary>
        public string Regon => _regon;
    }
}
