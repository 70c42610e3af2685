using Ixnoria.Launcher.DAL;
using System;

namespace Ixnoria.Launcher.Common;

/// <summary>
/// Names of the launcher's database login and of the databases the setup skips or takes over.
/// </summary>
public static class LauncherConstants
{
    public const string ServerLogin = DbConsts.SERVER_LOGIN;
    /// <summary>
    /// The login's password is not in the sources: the setting IXNORIA_SERVER_PASSWORD (an
    /// environment variable) supplies it, else the placeholder is used as the password.
    /// </summary>
    public static readonly string ServerPassword = Environment.GetEnvironmentVariable("IXNORIA_SERVER_PASSWORD") ?? DbConsts.SERVER_PASSWORD;
    public const string DatabaseUser = DbConsts.DATABASE_USER;
    public static readonly string DatabaseUserPassword = ServerPassword;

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
