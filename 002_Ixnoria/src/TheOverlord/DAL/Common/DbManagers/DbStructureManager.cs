/*
 * Supplies database structure information. The recognized database names come from
 * ContextFactory's database infos, while table, column and data type names for an entity in a
 * context are looked up by a ModelHelper owned by each instance. Each Async method wraps its
 * synchronous counterpart in Task.Run, so the work runs on a thread-pool thread rather than
 * through asynchronous I/O. Reading the database version is left to derived classes.
 */
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.Common.DbManagers;

public abstract class DbStructureManager : IDbStructureManager
{
    /// <summary>
    /// Created once in the constructor and shared by every name lookup of this instance.
    /// </summary>
    private readonly ModelHelper _helper;

    /// <summary>
    /// Each subclass decides how the version is read, and the nullable return lets it report no
    /// version.
    /// </summary>
    public abstract int? GetDatabaseVersion();
        
    public DbStructureManager()
    {
        _helper = new ModelHelper();
    }

    /// <summary>
    /// Returns the configured names of the databases.
    /// </summary>
    /// <returns>The names of the databases specified in the model.</returns>
    public string[] GetRecognizedDatabasesNames()
    {
        // The order follows GetAllDbInfos and duplicates are kept; no infos yields an empty array.
        var names = ContextFactory
            .GetAllDbInfos()
            .Select(x => x.Name)
            .ToArray();
            
        return names;
    }
        
    public Task<string[]> GetRecognizedDatabasesNamesAsync() => Task.Run(GetRecognizedDatabasesNames);
        
    /// <summary>
    /// Because GetDatabaseVersion is abstract, this runs the subclass implementation on the thread
    /// pool.
    /// </summary>
    public Task<int?> GetDatabaseVersionAsync() => Task.Run(GetDatabaseVersion);

    /// <summary>
    /// rokBazy and numerBazy default to null and are passed unchanged to the helper.
    /// </summary>
    public string GetDataTypeName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => _helper.GetDataTypeName<TEntity, UContext>(propertyName, rokBazy, numerBazy);

    public string GetTableName<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => _helper.GetTableName<TEntity, UContext>(rokBazy, numerBazy);

    public string GetColumnName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => _helper.GetColumnName<TEntity, UContext>(propertyName, rokBazy, numerBazy);

    public Task<string> GetDataTypeNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => Task.Run(() => GetDataTypeName<TEntity, UContext>(propertyName, rokBazy, numerBazy));

    public Task<string> GetTableNameAsync<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => Task.Run(() => GetTableName<TEntity, UContext>(rokBazy, numerBazy));

    public Task<string> GetColumnNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null)
        where UContext : IDbContextEF
            => Task.Run(() => GetColumnName<TEntity, UContext>(propertyName, rokBazy, numerBazy));
}
