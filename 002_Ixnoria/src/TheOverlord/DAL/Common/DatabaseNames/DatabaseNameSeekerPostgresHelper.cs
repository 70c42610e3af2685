/*
 * Supplies the PostgreSQL query that lists database names from pg_database.
 */
namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public class DatabaseNameSeekerPostgresHelper : DatabaseNameSeekerHelper
    {
        public override string GetListTablesQuery()
        {
            return @"SELECT datname FROM pg_database;";
        }
    }
}
