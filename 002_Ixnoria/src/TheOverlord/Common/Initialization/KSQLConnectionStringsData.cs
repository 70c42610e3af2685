/*
 * Holds up to four optional connection strings. When InjectConnectionStrings is called, it passes
 * each one that is neither null nor empty to UserDefinedDatabaseNamesInjector under its database
 * type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common;

namespace Ixnoria.TheOverlord.Common.Initialization;

public class KSQLConnectionStringsData : IThirdPartyConnectionStringsData
{
    public string? MainDatabaseConnectionString { get; set; }
    public string? KpDatabaseConnectionString { get; set; }
    public string? SkandokDatabaseConnectionString { get; set; }
    public string? SzabDatabaseConnectionString { get; set; }

    /// <summary>
    /// Null or empty properties are skipped with no injector call, so setting only the main string
    /// makes exactly one call, for EDatabaseType.Main; the Skandok string goes under
    /// EDatabaseType.Skany.
    /// </summary>
    public void InjectConnectionStrings()
    {
        if (!string.IsNullOrEmpty(MainDatabaseConnectionString))
        {
            UserDefinedDatabaseNamesInjector.InjectConnectionString(EDatabaseType.Main, MainDatabaseConnectionString);
        }
        if (!string.IsNullOrEmpty(KpDatabaseConnectionString))
        {
            UserDefinedDatabaseNamesInjector.InjectConnectionString(EDatabaseType.Kp, KpDatabaseConnectionString);
        }
        if (!string.IsNullOrEmpty(SkandokDatabaseConnectionString))
        {
            UserDefinedDatabaseNamesInjector.InjectConnectionString(EDatabaseType.Skany, SkandokDatabaseConnectionString);
        }
        if (!string.IsNullOrEmpty(SzabDatabaseConnectionString))
        {
            UserDefinedDatabaseNamesInjector.InjectConnectionString(EDatabaseType.Szab, SzabDatabaseConnectionString);
        }
    }
}
