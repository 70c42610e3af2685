using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.SqlHelpers;
using Dapper;
using Dommel;

namespace Ixnoria.Overlord.DAL.Connection;

/// <summary>
///     Represents the base class for database operations.
/// </summary>
public class DbOperationContext
    : IDbOperationContext, IDisposable, ILoggable
{
    private IEntityUpdateManager _entityUpdateManager;
    private IConnection? _connection;
    private IDbTransaction _transaction;
    private bool _transactionInProgress;

    /// <summary>
    ///     Initializes a new instance of the <see cref="DbOperationContext" /> class.
    /// </summary>
    /// <param name="connection">The database connection.</param>
    /// <param name="entityUpdateManager">The manager of entity updates.</param>
    public DbOperationContext(IConnection connection, IEntityUpdateManager entityUpdateManager)
    {
        _connection = connection;
        _entityUpdateManager = entityUpdateManager;
    }

    /// <summary>
    ///     Gets the type of database provider being used.
    /// </summary>
    public EDbProviderType DbProviderType => _connection.ProviderType;

    /// <summary>
    ///     Gets the name of the database being used.
    /// </summary>
    public string DatabaseName => _connection.DbConnection.Database;

    /// <summary>
    ///     Executes a command asynchronously.
    /// </summary>
    /// <param name="sql">The SQL command to execute.</param>
    /// <param name="param">The parameters for the SQL command.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public Task<int> ExecuteAsync(string sql, object? param = null)
    {
        // The transaction is passed only while the flag is set. After a commit the field still
        // holds the finished transaction, so the flag is what keeps later commands from being
        // bound to it.
        return _connection.DbConnection.ExecuteAsync(
            AdjustQueryIfPostgres(sql),
            param,
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Executes a query asynchronously and returns the results as an enumerable of dynamic objects.
    /// </summary>
    /// <param name="sql">The SQL query to execute.</param>
    /// <param name="param">The parameters for the query.</param>
    /// <returns>A task representing the asynchronous operation, with the results as an enumerable of dynamic objects.</returns>
    public Task<IEnumerable<dynamic>> QueryAsync(string sql, object? param = null)
    {
        return _connection.DbConnection.QueryAsync(
            AdjustQueryIfPostgres(sql),
            param,
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Executes a query asynchronously and returns the results as an enumerable of the specified entity type.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to return.</typeparam>
    /// <param name="sql">The SQL query to execute.</param>
    /// <param name="param">The parameters for the query.</param>
    /// <returns>A task representing the asynchronous operation, with the results as an enumerable of the specified entity type.</returns>
    public Task<IEnumerable<TEntity>> QueryAsync<TEntity>(string sql, object? param = null)
    {
        return _connection.DbConnection.QueryAsync<TEntity>(
            AdjustQueryIfPostgres(sql),
            param,
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Executes a query asynchronously and returns the first result, or null if no results are found.
    /// </summary>
    /// <param name="sql">The SQL query to execute.</param>
    /// <param name="param">The parameters for the query.</param>
    /// <returns>A task representing the asynchronous operation, with the first result or null.</returns>
    public Task<dynamic?> QueryFirstOrDefaultAsync(string sql, object? param = null)
    {
        return _connection.DbConnection.QueryFirstOrDefaultAsync(
            AdjustQueryIfPostgres(sql),
            param,
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Executes a query asynchronously and returns the first result, or the default value if no results are found.
    /// </summary>
    /// <typeparam name="TEntity">The type of the result.</typeparam>
    /// <param name="sql">The SQL query to execute.</param>
    /// <param name="param">The parameters for the query.</param>
    /// <returns>A task representing the asynchronous operation, with the first result or the default value.</returns>
    public Task<TEntity?> QueryFirstOrDefaultAsync<TEntity>(string sql, object? param = null)
    {
        return _connection.DbConnection.QueryFirstOrDefaultAsync<TEntity>(
            AdjustQueryIfPostgres(sql),
            param,
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Inserts an entity asynchronously and returns the number of affected rows.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to insert.</typeparam>
    /// <param name="entityToInsert">The entity to insert.</param>
    /// <returns>A task representing the asynchronous operation, with the number of affected rows.</returns>
    public async Task<int> InsertAsync<TEntity>(TEntity entityToInsert)
        where TEntity : class, IDatabaseEntity
    {
        // Dommel's InsertAsync returns the generated key as an object, not a row count.
        // Convert.ToInt32 turns a null key into 0, and throws for keys that are not numeric or do
        // not fit in an int.
        var res = Convert.ToInt32(
            await _connection.DbConnection.InsertAsync(
                entityToInsert,
                _transactionInProgress ? _transaction : null));

        this.Log($"{entityToInsert.GetType().Name} inserted. Result: {res}");

        return res;
    }

    /// <summary>
    ///     Retrieves an entity asynchronously by its ID.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to retrieve.</typeparam>
    /// <param name="id">The ID of the entity to retrieve.</param>
    /// <returns>A task representing the asynchronous operation, with the retrieved entity.</returns>
    public Task<TEntity?> GetAsync<TEntity>(object id)
        where TEntity : class, IDatabaseEntity
    {
        // Dommel builds this SQL itself, so it does not go through AdjustQueryIfPostgres, unlike
        // the raw SQL methods above.
        return _connection.DbConnection.GetAsync<TEntity>(id, _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Retrieves entities asynchronously that match the specified condition.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entities to retrieve.</typeparam>
    /// <param name="whereExpression">The condition to filter the entities.</param>
    /// <returns>A task representing the asynchronous operation, with the retrieved entities.</returns>
    public Task<IEnumerable<TEntity>> GetAsync<TEntity>(Expression<Func<TEntity, bool>> whereExpression)
        where TEntity : class, IDatabaseEntity
    {
        return _connection.DbConnection.FromAsync<TEntity>(
            exp => exp.Where(whereExpression).Select(),
            _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Retrieves all entities of the specified type asynchronously.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entities to retrieve.</typeparam>
    /// <returns>A task representing the asynchronous operation, with the retrieved entities.</returns>
    public Task<IEnumerable<TEntity>> GetAllAsync<TEntity>()
        where TEntity : class, IDatabaseEntity
    {
        return _connection.DbConnection.GetAllAsync<TEntity>(_transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Deletes an entity asynchronously.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to delete.</typeparam>
    /// <param name="entityToDelete">The entity to delete.</param>
    /// <returns>A task representing the asynchronous operation, with a boolean indicating whether the deletion was successful.</returns>
    public Task<bool> DeleteAsync<TEntity>(TEntity entityToDelete)
        where TEntity : class, IDatabaseEntity
    {
        return _connection.DbConnection.DeleteAsync(entityToDelete, _transactionInProgress ? _transaction : null);
    }

    /// <summary>
    ///     Deletes an entity asynchronously by its ID.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to delete.</typeparam>
    /// <param name="id">The ID of the entity to delete.</param>
    /// <returns>A task representing the asynchronous operation, with a boolean indicating whether the deletion was successful.</returns>
    public async Task<bool> DeleteAsync<TEntity>(object id)
        where TEntity : class, IDatabaseEntity
    {
        var type = typeof(TEntity);
        // TEntity must carry TableNameAttribute, and have a PrimaryKeyAttribute property that also
        // has ColumnNameAttribute. Otherwise a missing attribute throws NullReferenceException,
        // and a type with no key property makes First throw InvalidOperationException. Only the
        // first key property is used.
        var tableName = type.GetCustomAttribute<TableNameAttribute>().TableName;
        var firstPropertyColumnName = type.GetProperties()
            .First(x => x.GetCustomAttribute<PrimaryKeyAttribute>() is not null).GetCustomAttribute<ColumnNameAttribute>()
            .ColumnName;

        var sql = $"DELETE FROM {tableName} WHERE {firstPropertyColumnName} = @id";
        sql = AdjustQueryIfPostgres(sql);

        var res = await _connection.DbConnection.ExecuteAsync(
            sql,
            new { id },
            transaction: _transactionInProgress ? _transaction : null);

        // Returns true whenever at least one row matched, so a key shared by several rows still
        // gives true.
        return res > 0;
    }

    /// <summary>
    ///     Updates all columns of the entity asynchronously
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to update.</typeparam>
    /// <param name="entityToUpdate">The entity to update.</param>
    /// <returns>A task representing the asynchronous operation, with a boolean indicating whether the update was successful.</returns>
    public Task<bool> UpdateAsync<TEntity>(TEntity entityToUpdate)
        where TEntity : class, IDatabaseEntity
    {
        return _connection.DbConnection.UpdateAsync<TEntity>(
            entityToUpdate,
            _transactionInProgress ? _transaction : null);
    }

    public async Task<int> UpdateAsync<TEntity>(
        IEnumerable<IColumnUpdateInfoSimple> valuesToUpdate,
        object id)
        where TEntity : class, IDatabaseEntity
    {
        // Without this check an empty list would produce "SET" with no assignments, which is
        // invalid SQL. The sequence is enumerated twice here, once by Any and once by Select
        // below.
        if (!valuesToUpdate.Any())
        {
            return 0;
        }

        // The table and column names are adjusted one by one rather than the finished statement.
        // This way any "[" or "]" inside NewValue is left as it is.
        var tableName = AdjustQueryIfPostgres(typeof(TEntity).GetCustomAttribute<TableNameAttribute>().TableName);
        var firstPropertyColumnName = AdjustQueryIfPostgres(typeof(TEntity).GetProperties()
            .First(x => x.GetCustomAttribute<PrimaryKeyAttribute>() is not null).GetCustomAttribute<ColumnNameAttribute>()
            .ColumnName);

        // NewValue is written into the SQL text verbatim, not bound as a parameter. It must
        // already be a literal in the provider's syntax; PrepareDataToUpdate is given
        // DbProviderType for this. Only the key travels as @id.
        var columnUpdateString = string.Join(
            ", ",
            valuesToUpdate.Select(x => AdjustQueryIfPostgres(x.ColumnName) + " = " + x.NewValue));

        var sql = $"""
                   UPDATE {tableName} 
                   SET {columnUpdateString} 
                   WHERE {firstPropertyColumnName} = @id
                   """;

        var res = await _connection.DbConnection.ExecuteAsync(
            sql,
            new { id },
            transaction: _transactionInProgress ? _transaction : null);

        return res;
    }

    /// <summary>
    ///     Updates specific columns of the entity asynchronously with explicitly handled value changes.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to update.</typeparam>
    /// <param name="entityToUpdate">The entity to update.</param>
    /// <returns>A task representing the asynchronous operation, with the number of affected rows and the used columns.</returns>
    public async Task<(int ret, IColumnUpdateInfo[] usedColumns)> UpdateAsync<TEntity>(
        TEntity entityToUpdate,
        IEnumerable<(Expression<Func<TEntity, object>> propertyInfo, object originalValue)> modifiedProperties)
        where TEntity : class, IDatabaseEntity
    {
        // The key is looked up by property name here, while the overload above looks it up by
        // column name. Both take the first property marked PrimaryKeyAttribute.
        var firstPropertyName = typeof(TEntity).GetProperties()
            .First(x => x.GetCustomAttribute<PrimaryKeyAttribute>() is not null).Name;
        var firstPropValue = entityToUpdate.GetPropertyValue(firstPropertyName);

        var preparedData = _entityUpdateManager.PrepareDataToUpdate(
                entityToUpdate,
                DbProviderType,
                modifiedProperties)
            .ToArray();

        // Nothing changed, so the database is not contacted, and the caller gets an empty column
        // array with 0 rows.
        if (preparedData.Length == 0)
        {
            return (0, preparedData);
        }

        var res = await this.UpdateAsync<TEntity>(preparedData, firstPropValue);

        return (res, preparedData);
    }

    /// <summary>
    ///     Updates specific columns of the entity asynchronously with explicitly handled value changes.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity to update.</typeparam>
    /// <param name="entityToUpdate">The entity to update.</param>
    /// <returns>A task representing the asynchronous operation, with the number of affected rows and the used columns.</returns>
    public Task<(int ret, IColumnUpdateInfo[] usedColumns)> UpdateAsync<TEntity>(
        TEntity entityToUpdate,
        params (Expression<Func<TEntity, object>> propertyInfo, object originalValue)[]
            modifiedPropertiesParams)
        where TEntity : class, IDatabaseEntity
    {
        var modifiedProperties = modifiedPropertiesParams.ToArraySafe();
        // The cast is needed for overload resolution. Without it, the array would bind to this
        // params overload again and recurse forever.
        return this.UpdateAsync(entityToUpdate, (IEnumerable<(Expression<Func<TEntity, object>> propertyInfo, object originalValue)>)modifiedProperties);
    }

    /// <summary>
    ///     Begins a transaction.
    /// </summary>
    public void BeginTransaction()
    {
        // Nested calls do not start a second transaction; all work joins the one already open.
        if (_transactionInProgress)
        {
            return;
        }

        // ADO.NET requires an open connection before BeginTransaction.
        if (_connection.DbConnection.State != ConnectionState.Open)
        {
            _connection.DbConnection.Open();
        }

        _transaction = _connection.DbConnection.BeginTransaction();
        _transactionInProgress = true;
    }

    /// <summary>
    ///     Commits the current transaction.
    /// </summary>
    public void CommitTransaction()
    {
        if (!_transactionInProgress)
        {
            return;
        }

        // Clearing the flag first means later calls run outside the transaction. It also means
        // Dispose skips the rollback for it, whether or not Commit succeeds. The committed
        // transaction object is not disposed here.
        _transactionInProgress = false;
        _transaction.Commit();
    }

    /// <summary>
    ///     Disposes the resources used by the context.
    /// </summary>
    public void Dispose()
    {
        // Any transaction still open is rolled back before the connection is closed, so
        // uncommitted work is discarded.
        RollbackAndDisposeTransaction();

        if (_connection?.DbConnection?.State == ConnectionState.Open)
        {
            _connection.DbConnection.Close();
        }

        // The null-conditional calls and the flag check in the rollback make a second Dispose do
        // nothing further. After Dispose, members that read _connection throw
        // NullReferenceException.
        _connection?.DbConnection?.Dispose();

        _entityUpdateManager = null;
        _connection = null;
    }

    private void RollbackAndDisposeTransaction()
    {
        if (!_transactionInProgress)
        {
            return;
        }

        _transactionInProgress = false;

        _transaction?.Rollback();
        _transaction?.Dispose();
        _transaction = null;
    }

    /// <summary>
    /// SQL Server style bracket identifiers are turned into PostgreSQL double-quoted ones, for
    /// example [Users] becomes "Users". Every bracket in the text is replaced, including those
    /// inside string literals.
    /// </summary>
    private string AdjustQueryIfPostgres(string query)
    {
        if (DbProviderType == EDbProviderType.PostgreSQL)
        {
            return query
                .Replace(
                    "[",
                    "\"")
                .Replace(
                    "]",
                    "\"");
        }

        return query;
    }
}
