/*
 * Both database providers share this way of reading the main database name from a connection
 * string; only the listing query differs.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public abstract class DatabaseNameSeekerHelper : IDatabaseNameSeekerDBHelper
    {
        public abstract string GetListTablesQuery();

        public string ExtractMainDatabaseName(string connectionString)
        {
            return ConnectionStringReader.Default.GetDatabaseName(connectionString);
        }
    }
}
