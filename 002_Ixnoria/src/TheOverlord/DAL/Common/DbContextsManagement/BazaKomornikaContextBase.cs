using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Logging;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using IsolationLevel = System.Data.IsolationLevel;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

/// <summary>
/// Base session over SQL Server, PostgreSQL or the in-memory store, set up either from a connection
/// string or from an existing connection; the constructor chosen decides which one OnConfiguring
/// uses.
/// </summary>
public abstract class BazaKomornikaContextBase : DbContext, IDbContextEF, ILoggable
{
    private readonly bool _useConnection;
    private readonly string? _connectionString;
    private readonly DbConnection? _connection;
    private readonly ContextManagementHelper _managementHelper;

    /// <summary>
    /// Only one of connection and connectionString is set; useConnection records which one, so
    /// OnConfiguring never reads the null one.
    /// </summary>
    private BazaKomornikaContextBase(DatabaseInfo? info, DbConnection? connection, string? connectionString,
        EDBProvider dbProvider, bool useConnection, bool disableTracking)
    {
        _connection = null;
        _connectionString = null;
        DatabaseInfo = info;
        _connection = connection;
        _connectionString = connectionString;
        DbProvider = dbProvider;
        _useConnection = useConnection;
        _managementHelper = new ContextManagementHelper(this);
        _disableTracking = disableTracking;
    }

    private readonly bool _disableTracking;

    public BazaKomornikaContextBase(string connectionString, EDBProvider dbProvider, bool disableTracking)
        : this(null, null, connectionString, dbProvider, false, disableTracking)
    {
    }

    public BazaKomornikaContextBase(DbConnection connection, EDBProvider dbProvider, bool disableTracking)
        : this(null, connection, null, dbProvider, true, disableTracking)
    {
    }

    public BazaKomornikaContextBase(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking)
        : this(info, null, info.ConnectionString, dbProvider, false, disableTracking)
    {
    }

    public BazaKomornikaContextBase(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking)
        : this(info, connection, null, dbProvider, true, disableTracking)
    {
    }

    public EDBProvider DbProvider { get; private set; }

    public DbConnection Connection => _managementHelper.Connection;

    public DatabaseInfo? DatabaseInfo { get; }

    /// <summary>
    /// English:
    /// This method needs to be called only before the database migration.
    /// Change the database name before migration if it has been changed in an older migration or db creation.
    /// This method is necessary so that the database being migrated has the same name as the actual database.
    /// <br/>
    /// Polish:
    /// Tę metodę należy wywołać tylko przed migracją bazy danych.
    /// Zmień nazwę bazy danych przed migracją, jeśli została ona zmieniona w starszej wersji migracji lub utworzeniu
    /// bazy danych. Ta metoda jest niezbędna, aby migrowana baza danych miała tę samą nazwę co bieżąca baza danych.
    /// </summary>
    public void EnsureProperDatabase()
    {
        // A null DatabaseInfo is passed on as an empty name.
        _managementHelper.EnsureProperDatabase(DatabaseInfo?.Name ?? string.Empty);
    }

    public void Add<TEntity>(TEntity entity) where TEntity : class
    {
        _managementHelper.Add(entity);
    }

    public new TEntity Find<TEntity>(params object[] keyValues) where TEntity : class
    {
        return _managementHelper.Find<TEntity>(keyValues);
    }

    public new IQueryable<TEntity> Set<TEntity>() where TEntity : class
    {
        return _managementHelper.Set<TEntity>();
    }

    public void Remove<TEntity>(TEntity entity) where TEntity : class
    {
        base.Remove(entity);
    }

    public void RemoveRange<TEntity>(IEnumerable<TEntity> entities) where TEntity : class
    {
        // base.RemoveRange takes object[], so the sequence is turned into an array first; an empty
        // sequence removes nothing.
        object[] arr = entities.ToArray();
        base.RemoveRange(arr);
    }

    /// <inheritdoc />
    public DbTransaction BeginTransaction()
    {
        return _managementHelper.BeginTransaction();
    }

    public void ExecuteOperation(Action operation)
    {
        // The operation may run more than once under a retrying strategy, so it has to be safe to
        // repeat.
        var strategy = this.Database.CreateExecutionStrategy();
        strategy.Execute(operation);
    }

    public void UseTransaction(DbTransaction transaction)
    {
        _managementHelper.UseTransaction(transaction);
    }

    public string GetTableName<TEntity>()
    {
        var ttype = typeof(TEntity);

        try
        {
            // The null-forgiving operator hides a missing entity; an unmapped type fails here and
            // is logged before the exception is rethrown.
            var descriptor = this.Model.FindEntityType(typeof(TEntity))!;
            var fullName = descriptor.GetTableName()!;
            return fullName;
        }
        catch
        {
            this.LogError(nameof(GetTableName) + "UNABLE TO COMPLETE: non matching EDatabaseType for " + ttype.Name);
            throw;
        }
    }

    public string GetColumnName<TEntity>(params string[] propertyNames)
    {
        try
        {
            // Gives the column of the first mapped property whose name is in propertyNames, in
            // model order rather than argument order; gives null when none match.
            var columnName = this.Model.FindEntityType(typeof(TEntity))!.GetProperties()
                .Where(property => propertyNames.Contains(property.Name))
                .Select(property => property.GetColumnName()).FirstOrDefault();
            return columnName;
        }
        catch
        {
            this.LogError(nameof(GetColumnName) + "UNABLE TO COMPLETE: non matching EDatabaseType");
            throw;
        }
    }

    public List<Type> GetTableTypes()
    {
        var types = this.Model.GetEntityTypes().Select(entityType => entityType.ClrType).ToList();
        return types;
    }

    public Dictionary<string, string> GetColumnNames(Type entityType)
    {
        // A property with no mapped column type puts a null value into the dictionary; a duplicate
        // property name would make Add throw.
        var nameTypePair = this.Model.FindEntityType(entityType)!.GetProperties()
            .Select(x => (propName: x.Name, propType: x.GetColumnType())).ToList();
        var dict = new Dictionary<string, string>();
        foreach (var pair in nameTypePair)
        {
            dict.Add(pair.propName, pair.propType);
        }

        return dict;
    }

    /// <inheritdoc />
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Options already configured by the caller take priority; in that case none of the
        // settings below, including tracking, are applied.
        if (!optionsBuilder.IsConfigured)
        {
            optionsBuilder.UseLoggerFactory(EFLoggerFactory.GetLoggerFactory());
            // In debug builds, parameter values can end up in the log output through the shared logger factory.
#if DEBUG
            optionsBuilder.EnableSensitiveDataLogging();
#endif
            if (_disableTracking)
            {
                // With tracking off, queried entities are not change tracked, so changing them and
                // saving writes nothing unless they are attached again.
                optionsBuilder.UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking);
            }

            switch (this.DbProvider)
            {
                case EDBProvider.SQLServer:
                    if (_useConnection)
                    {
                        optionsBuilder.UseSqlServer(_connection!);
                    }
                    else
                    {
                        optionsBuilder.UseSqlServer(_connectionString!);
                    }

                    break;
                case EDBProvider.PostgreSQL:
                    if (_useConnection)
                    {
                        optionsBuilder.UseNpgsql(_connection!);
                    }
                    else
                    {
                        optionsBuilder.UseNpgsql(_connectionString!);
                    }

                    break;
                // The in-memory store is named by the connection string, so two sessions with the
                // same string share data. Opening it from a DbConnection is not supported and
                // throws.
                case EDBProvider.InMemory:
                    if (_useConnection)
                    {
                        throw new NotImplementedException();
                    }

                    optionsBuilder.UseInMemoryDatabase(_connectionString!);
                    break;
            }
        }
    }

    /// <inheritdoc />
    public new void Dispose()
    {
        this.Log("Disposing " + GetType().Name);
        base.Dispose();
    }
}
