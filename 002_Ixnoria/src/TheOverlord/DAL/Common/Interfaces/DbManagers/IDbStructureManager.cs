/*
 * Declares lookups of table, column and data-type names for an entity type in an EF-based context,
 * plus the database version and recognized database names. Each lookup comes in synchronous and
 * async form.
 */
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbStructureManager
    {
        /// <summary>
        /// UContext must implement IDbContextEF, which exposes an EF Core IModel, while TEntity is
        /// unconstrained. rokBazy and numerBazy default to null, like the nullable pair
        /// IDatabaseNameSeeker.GetDatabaseInfo takes.
        /// </summary>
        string GetColumnName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;
        Task<string> GetColumnNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;
        /// <summary>
        /// Returns int?, so callers must handle a null result.
        /// </summary>
        int? GetDatabaseVersion();
        Task<int?> GetDatabaseVersionAsync();
        string GetDataTypeName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;
        Task<string> GetDataTypeNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;
        string GetTableName<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;
        Task<string> GetTableNameAsync<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF;

        string[] GetRecognizedDatabasesNames();
        Task<string[]> GetRecognizedDatabasesNamesAsync();
    }
}
