using Ixnoria.Launcher.DAL;

namespace Ixnoria.Launcher.Common;

/// <summary>
/// Names of the launcher's database login and of the databases the setup skips or takes over.
/// </summary>
public static class LauncherConstants
{
    public const string ServerLogin = DbConsts.SERVER_LOGIN;
    public const string ServerPassword = DbConsts.SERVER_PASSWORD;
    public const string DatabaseUser = DbConsts.DATABASE_USER;
    public const string DatabaseUserPassword = DbConsts.SERVER_PASSWORD;

    /// <summary>
    /// Upper case: database names are upper-cased before they are compared.
    /// </summary>
    public const string IxnoriaDatabasePrefix = "IXNORIA";
    public const string IxnoriaDatabaseArchivePrefix = "ARCHIWUM_IXNORIA";

    public const string PostgresDbName = "postgres";
    public const string PostgresTemplateDbName = "template1";
    public const string MasterDbName = "master";
    public const string ModelDbName = "model";
    public const string MssqlTempDbName = "tempdb";
}
