/*
 * Runs a schema audit against the database whose connection data is stored in the shared settings,
 * checking it against the current Overlord version, and copies the outcome into a
 * DatabaseAuditResult. When the audit reports changes, they are handed back to the schema guard to
 * save and compress, and only the returned string is kept.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.DbSchemaGuard;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.GUI.Services;

public class DatabaseAuditor : IDatabaseAuditor
{
    private readonly IDbSchemaGuard _guard;
    private readonly IOverlordVersionGetter _overlordVersionGetter;
    private readonly ISharedSettingsHandler _sharedSettingsHandler;

    public DatabaseAuditor(IDbSchemaGuard guard, IOverlordVersionGetter overlordVersionGetter,
        ISharedSettingsHandler sharedSettingsHandler)
    {
        _guard = guard;
        _overlordVersionGetter = overlordVersionGetter;
        _sharedSettingsHandler = sharedSettingsHandler;
    }

    public async Task<IDatabaseAuditResult> RunAuditAsync()
    {
        // The as cast yields null when the stored setting is not IConnectionStringData, and that
        // null goes to the audit builder unchanged.
        var connection = _sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase) as IConnectionStringData;
        var result = await _guard.PrepareDatabaseAudit()
            .WithConnectionStringData(connection)
            .WithVersion(_overlordVersionGetter.GetOverlordVersion())
            .RunAuditAsync(true, true);

        return new DatabaseAuditResult
        {
            IsSchemaSupported = result.IsSchemaSupported,
            IsOverlordUpToDate = result.IsOverlordUpToDate,
            OverlordMinimalVersion = result.OverlordMinimalVersion,
            ChangesCompressedJson = result.Changes == null ? null : _guard.SaveAndCompressReport(result.Changes)
        };
    }
}
