/*
 * Holds one process-wide set of database contexts, reused by context type, database year and
 * database number so repeated requests get the same instance. GetContext searches the main list;
 * if nothing matches, it checks that the database exists, creates a context and registers it. The
 * update and delete lists are filled through GetContext, so every entry in them is an object also
 * held in the main list, and each list hands back its first match. Reset disposes all three lists
 * and replaces them with empty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters;

/// <summary>
/// Klasa jest używana jako zabezpieczenie dla wystapienia blędu Object disposed.
/// Jest to szerzej opisane w poniższym artykule:
/// https://docs.microsoft.com/en-us/ef/core/miscellaneous/connection-resiliency#execution-strategies-and-transactions
/// </summary>
internal class UpdaterContextVault
{
    // ================================================================================================
    private static UpdaterContextVault _instance = new UpdaterContextVault();
    // ================================================================================================
    private DisposableList<IDbContext> _contexts;
    // ================================================================================================
    private DisposableList<IDbContext> _contextsUsedToPerformUpdates;
    // ================================================================================================
    private DisposableList<IDbContext> _contextsUsedToPerformDeletes;

    // ================================================================================================
    private UpdaterContextVault()
    {
        // All lists start empty and fill lazily on first request.
        _contexts = new();
        _contextsUsedToPerformUpdates = new();
        _contextsUsedToPerformDeletes = new();
    }

    // ================================================================================================
    public static UpdaterContextVault Instance => _instance;

    // ================================================================================================
    public IReadOnlyCollection<IDbContext> ContextsUsedForUpdates => _contextsUsedToPerformUpdates.AsReadOnly();
    // ================================================================================================
    public IReadOnlyCollection<IDbContext> ContextsUsedForDeletes => _contextsUsedToPerformDeletes.AsReadOnly();

    // ================================================================================================
    public T GetContext<T>(int? rokBazy = null, int? numerBazy = null) where T : IDbContext
    {
        // Returns the first cached context of type T whose year equals rokBazy exactly (null
        // matches only null) and whose number passes IsSameDbNumber.
        var context = _contexts
            .Where(context => CheckIfSameContext<T>(context, rokBazy, numerBazy))
            .FirstOrDefault();

        if (context is null)
            context = CreateContext<T>(rokBazy, numerBazy);

        return (T)context;
    }
    // ================================================================================================
    public T GetContextForUpdate<T>(int? rokBazy = null, int? numerBazy = null) where T : IDbContext
    {
        // A context found here was already handed out for updates and is reused; otherwise the
        // shared context from GetContext is added to this list.
        var context = _contextsUsedToPerformUpdates
            .Where(context => CheckIfSameContext<T>(context, rokBazy, numerBazy))
            .FirstOrDefault();

        if (context is null)
        {
            context = GetContext<T>(rokBazy, numerBazy);
            _contextsUsedToPerformUpdates.Add(context);
        }

        return (T)context;
    }
    // ================================================================================================
    public T GetContextForDelete<T>(int? rokBazy = null, int? numerBazy = null) where T : IDbContext
    {
        // Works the same as for updates, but the context is tracked in the delete list.
        var context = _contextsUsedToPerformDeletes
            .Where(context => CheckIfSameContext<T>(context, rokBazy, numerBazy))
            .FirstOrDefault();

        if (context is null)
        {
            context = GetContext<T>(rokBazy, numerBazy);
            _contextsUsedToPerformDeletes.Add(context);
        }

        return (T)context;
    }

    // ================================================================================================
    private bool CheckIfSameContext<T>(IDbContext contextFromList, int? rokBazy, int? numerBazy) where T : IDbContext =>
        contextFromList is T &&
        contextFromList.DatabaseInfo.Year == rokBazy &&
        IsSameDbNumber(contextFromList.DatabaseInfo.DbNumber, numerBazy);

    /// <summary>
    /// A zero on either side matches any number. For example, 0 and 5 match and null and 0 match,
    /// while null and null match through equality. 3 and null do not match, since neither is zero
    /// and they differ.
    /// </summary>
    private bool IsSameDbNumber(int? first, int? second)
    {
        var condition = (first.HasValue || second.HasValue) && (first == 0 || second == 0);
        return condition || first == second;
    }

    /// <summary>
    /// Jeżeli instancja dostępowa do bazy danych o zadanych parametrach nie istnieje, to tworzona jest nowa instancja z parametrami logowania
    /// do zadanej bazy.
    /// </summary>
    /// <typeparam name="T">Typ instancji dostępowej do bazy danych.</typeparam>
    /// <param name="rokBazy">Rok zdefiniowany dla bazy danych.</param>
    /// <param name="numerBazy">Numer bazy nadany przy jej utworzeniu.</param>
    private T CreateContext<T>(int? rokBazy, int? numerBazy) where T : IDbContext
    {
        // Throws before anything is created or cached when the factory has no information for this
        // type, year and number.
        var databaseInfo = CheckIfDatabaseExists<T>(rokBazy, numerBazy);

        T context;
        var providerType = ConnectionParamsStore.GetDbProvider();
        // For a provider other than PostgreSQL, once a context exists, new ones are built on the
        // first cached context's connection; otherwise the factory is called without a connection.
        var precedingConnection = _contexts.Any() ? _contexts.First().Connection : null;
        var all_are_postgres = precedingConnection is null || providerType == EDBProvider.PostgreSQL;
        if(all_are_postgres)
            context = ContextFactory.CreateContext<T>(rokBazy, numerBazy, false);
        else
            context = ContextFactory.CreateContext<T>(rokBazy, numerBazy, precedingConnection, false);

        // Registering here lets later GetContext calls with the same keys find this instance.
        _contexts.Add(context);

        return context;
    }

    private static DatabaseInfo CheckIfDatabaseExists<T>(int? rokBazy, int? numerBazy) where T : IDbContext
    {
        var result = ContextFactory.GetDbInfo<T>(rokBazy, numerBazy);
        if (result is null)
            throw new NullReferenceException($"Database does not exist!");

        return result;
    }
    // ================================================================================================
    public void Reset()
    {
        // Each list is disposed and then replaced, so later requests build new contexts instead of
        // finding the old ones.
        _contexts.Dispose();
        _contexts = new();

        _contextsUsedToPerformUpdates.Dispose();
        _contextsUsedToPerformUpdates = new();

        _contextsUsedToPerformDeletes.Dispose();
        _contextsUsedToPerformDeletes = new();
    }
}
