/*
 * Staged builder for a schema audit. The first stage takes connection data or a connection string.
 * The second takes the version from an assembly, a string or a Version object. Only the final
 * stage can run the audit. Because each stage returns the next interface, the compiler rejects a
 * skipped or reordered stage.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

namespace Ixnoria.DbSchemaGuard.Abstractions.Services;

public interface IAuditRunnerConfiguringConnectionString
{
    IAuditRunnerConfiguringOverlordVersion WithConnectionStringData(IConnectionStringData thirdPartyConnectionStringData);
    IAuditRunnerConfiguringOverlordVersion WithConnectionString(string thirdPartyConnectionString);
}

public interface IAuditRunnerConfiguringOverlordVersion
{
    IConfiguredAuditRunner WithVersionFromAssembly(Assembly overlordAssembly);
    IConfiguredAuditRunner WithVersion(string overlordVersion);
    IConfiguredAuditRunner WithVersion(Version overlordVersion);
}

public interface IConfiguredAuditRunner
{
    Task<IDbSchemaGuardValidationResult> RunAuditAsync(bool notifyAboutUnsupportedSchema = true, bool sendNotificationAboutDetectedSchema = true);
}
