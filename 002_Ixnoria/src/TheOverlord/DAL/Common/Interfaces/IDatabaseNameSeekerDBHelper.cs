/*
 * Declares extraction of a database name from a connection string, plus a parameterless
 * table-listing query text.
 */
namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IDatabaseNameSeekerDBHelper
    {
        public string ExtractMainDatabaseName(string connectionString);

        public string GetListTablesQuery();
    }
}
