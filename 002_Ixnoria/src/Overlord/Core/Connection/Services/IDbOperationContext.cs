using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.SqlHelpers;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Connection.Services
{
    /// <summary>
    /// Runs SQL and entity operations against one database, with optional transaction support;
    /// disposing it ends the context.
    /// </summary>
    public interface IDbOperationContext : IDisposable
    {
        EDbProviderType DbProviderType { get; }

        string DatabaseName { get; }



        /// <summary>
        /// Returns the count reported by the provider for the executed statement; param supplies
        /// the SQL parameters and may be null.
        /// </summary>
        Task<int> ExecuteAsync
        (
            string sql,
            object param = null
        );

        /// <summary>
        /// Untyped overload; the row comes back as an object, or null when the query returns
        /// nothing.
        /// </summary>
        Task<object> QueryFirstOrDefaultAsync
        (
            string sql,
            object param = null
        );

        Task<TEntity> QueryFirstOrDefaultAsync<TEntity>
        (
            string sql,
            object param = null
        );

        Task<IEnumerable<dynamic>> QueryAsync
        (
            string sql,
            object param = null
        );

        Task<IEnumerable<TEntity>> QueryAsync<TEntity>
        (
            string sql,
            object param = null
        );

        /// <summary>
        /// The returned int is the result of the insert as reported by the implementation.
        /// </summary>
        Task<int> InsertAsync<TEntity>(TEntity entityToInsert)
            where TEntity : class, IDatabaseEntity;

        /// <summary>
        /// Looks up a single entity by its key value.
        /// </summary>
        Task<TEntity> GetAsync<TEntity>(object id)
            where TEntity : class, IDatabaseEntity;

        /// <summary>
        /// The expression is turned into a WHERE clause, so it may only use members and operations
        /// that can be translated to SQL.
        /// </summary>
        Task<IEnumerable<TEntity>> GetAsync<TEntity>
        (
            Expression<Func<TEntity, bool>> whereExpression
        )
            where TEntity : class, IDatabaseEntity;

        Task<IEnumerable<TEntity>> GetAllAsync<TEntity>()
            where TEntity : class, IDatabaseEntity;

        /// <summary>
        /// Returns false when nothing was deleted.
        /// </summary>
        Task<bool> DeleteAsync<TEntity>(TEntity entityToDelete)
            where TEntity : class, IDatabaseEntity;

        Task<bool> UpdateAsync<TEntity>(TEntity entity)
            where TEntity : class, IDatabaseEntity;


        /// <summary>
        /// This method can't verify id passed in argument. It just runs update request against given table.
        /// </summary>
        Task<int> UpdateAsync<TEntity>
        (
            IEnumerable<IColumnUpdateInfoSimple> valuesToUpdate,
            object id
        )
            where TEntity : class, IDatabaseEntity;


        /// <summary>
        /// This method verify if <paramref name="entityToUpdate"/> was inserted to <see cref="IDatabaseEntity.Id"/> property.
        /// If not - the Exception would be thrown.
        /// </summary>
        /// <returns>
        /// int - Count of changed columns.
        /// <br/><br/>
        /// IColumnUpdateInfo[] - Change history. Containt each updated column name, old and new values. (Useful in logging)
        /// </returns>
        Task<(int ret, IColumnUpdateInfo[] usedColumns)> UpdateAsync<TEntity>
        (
            TEntity entityToUpdate,

            IEnumerable<(Expression<Func<TEntity, dynamic>> propertyInfo, dynamic originalValue)> modifiedProperties
        )
            where TEntity : class, IDatabaseEntity;

        /// <summary>
        /// This method verify if <paramref name="entityToUpdate"/> was inserted to <see cref="IDatabaseEntity.Id"/> property.
        /// If not - the Exception would be thrown.
        /// </summary>
        /// <returns>
        /// int - Count of changed columns.
        /// <br/><br/>
        /// IColumnUpdateInfo[] - Change history. Containt each updated column name, old and new values. (Useful in logging)
        /// </returns>
        Task<(int ret, IColumnUpdateInfo[] usedColumns)> UpdateAsync<TEntity>
        (
            TEntity entityToUpdate,

            params (Expression<Func<TEntity, dynamic>> propertyInfo, dynamic originalValue)[] modifiedProperties
        )
            where TEntity : class, IDatabaseEntity;


        /// <summary>
        /// Deletes by key without loading the entity first.
        /// </summary>
        Task<bool> DeleteAsync<TEntity>(object id)
            where TEntity : class, IDatabaseEntity;

        /// <summary>
        /// Transaction calls are expected in the order begin, then commit; commands run before
        /// begin are not part of the transaction.
        /// </summary>
        void BeginTransaction();

        void CommitTransaction();
    }
}
