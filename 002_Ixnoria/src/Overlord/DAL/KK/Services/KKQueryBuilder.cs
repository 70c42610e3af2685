namespace Ixnoria.Overlord.DAL.KK.Services
{
    /// <summary>
    /// Catalog queries that list the names of the databases on the KK server, one name per row.
    /// </summary>
    internal static class KKQueryBuilder
    {
        public static string BuildPostgreCipData() => "SELECT datname FROM pg_database WHERE NOT datistemplate";

        public static string BuildMsSqlCipData() => "SELECT name FROM sys.databases";
    }
}
