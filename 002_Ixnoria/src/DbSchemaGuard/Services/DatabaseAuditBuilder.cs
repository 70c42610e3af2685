/*
 * Collects connection settings and version information through chained calls, then hands all of
 * them to an injected delegate when the audit runs. Each setter returns the next interface in the
 * chain, so callers go from the connection step to the version step to the run step. Fields that
 * are never set stay null, and calling a setter again overwrites its earlier value. Both
 * connection alternatives and all three version alternatives are passed along together. The
 * delegate decides which of them to use.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Services;

namespace Ixnoria.DbSchemaGuard.Services
{
    internal class DatabaseAuditBuilder : IAuditRunnerConfiguringConnectionString,
        IAuditRunnerConfiguringOverlordVersion, IConfiguredAuditRunner
    {
        /// <summary>
        /// The tuple order is fixed: connection data, connection string, assembly, Version, version
        /// string, then the two notification flags. It must match the order used when the tuple is
        /// built in RunAuditAsync.
        /// </summary>
        private readonly Func<
            (IConnectionStringData, string, Assembly, Version, string, bool, bool),
            Task<IDbSchemaGuardValidationResult>>
            _runAuditFunc;

        private IConnectionStringData _thirdPartyConnectionStringData;
        private string _thirdPartyConnectionString;

        private Assembly _overlordAssembly;

        private string _overlordVersionStr;

        private Version _overlordVersion;

        public DatabaseAuditBuilder(Func<(IConnectionStringData connectionStringData, string connectionString, Assembly overlordAssembly, Version overlordVersion, string overlordVersionStr, bool sendNotificationAboutUnsupportedSchema, bool sendNotificationAboutDetectedSchema),
            Task<IDbSchemaGuardValidationResult>> runAuditFunc)
        {
            _runAuditFunc = runAuditFunc;
        }

        public IAuditRunnerConfiguringOverlordVersion WithConnectionStringData(
            IConnectionStringData thirdPartyConnectionStringData)
        {
            _thirdPartyConnectionStringData = thirdPartyConnectionStringData;
            return this;
        }

        /// <summary>
        /// Sets a different field from WithConnectionStringData and does not clear it, so after
        /// both calls both values reach the delegate.
        /// </summary>
        public IAuditRunnerConfiguringOverlordVersion WithConnectionString(
            string thirdPartyConnectionString)
        {
            _thirdPartyConnectionString = thirdPartyConnectionString;
            return this;
        }

        /// <summary>
        /// The assembly and the two WithVersion overloads each store into their own field. Choosing
        /// one does not reset the others.
        /// </summary>
        public IConfiguredAuditRunner WithVersionFromAssembly(Assembly overlordAssembly)
        {
            _overlordAssembly = overlordAssembly;
            return this;
        }

        public IConfiguredAuditRunner WithVersion(string overlordVersionStr)
        {
            _overlordVersionStr = overlordVersionStr;
            return this;
        }

        public IConfiguredAuditRunner WithVersion(Version overlordVersion)
        {
            _overlordVersion = overlordVersion;
            return this;
        }

        /// <summary>
        /// The field values are read when the lambda runs on the thread pool, not when this method
        /// is called. A setter called on the same builder in between would change what the delegate
        /// receives.
        /// </summary>
        public async Task<IDbSchemaGuardValidationResult> RunAuditAsync(
            bool notifyAboutUnsupportedSchema = true,
            bool sendNotificationAboutDetectedSchema = true)
        {
            return await Task.Run(async () =>
                await _runAuditFunc((
                    _thirdPartyConnectionStringData,
                    _thirdPartyConnectionString,
                    _overlordAssembly,
                    _overlordVersion,
                    _overlordVersionStr,
                    notifyAboutUnsupportedSchema,
                    sendNotificationAboutDetectedSchema
                )));
        }
    }
}
