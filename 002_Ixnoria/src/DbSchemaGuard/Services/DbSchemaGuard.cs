/*
 * Audits a third-party database schema against what the application server reports as supported,
 * and also exposes thin wrappers for downloading, compressing, comparing and classifying schemas.
 * PrepareDatabaseAudit hands a builder a callback. When the builder invokes it,
 * RunDatabaseAuditAsync resolves the connection data and the current Overlord version, then
 * RunDatabaseAuditCoreAsync downloads the schema, hashes and compresses it, asks the server
 * whether that hash is supported and, if not, compares it with the server's main schema. The
 * Return* helpers turn the outcomes into DbSchemaGuardValidationResult objects and log them.
 */
using Ixnoria.DbSchemaGuard.Core.Notifications;
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.DbSchemaGuard.Core.DAL.WebServers.ApplicationServer;
using System.Reflection;
using Ixnoria.DbSchemaGuard.Models.Data;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete;
using Ixnoria.DbSchemaGuard.Models.Specifications;
using Ixnoria.Utils;


namespace Ixnoria.DbSchemaGuard.Services
{
    internal class DbSchemaGuard : IDbSchemaGuard, IDbSchemaGuardUtils, ILoggable
    {
        /// <summary>
        /// Static and stateless from this class's view, so one instance of each specification is
        /// shared by every DbSchemaGuard and by both the public checks and the audit.
        /// </summary>
        static private readonly KKDatabaseDetectionSpecification _kkDatabaseDetectionSpecification = new KKDatabaseDetectionSpecification();
        static private readonly PostgresDetectionSpecification _postgresDetectionSpecification = new PostgresDetectionSpecification();

        /// <summary>
        /// All collaborators arrive through the constructor and are used as given; nothing here
        /// checks them for null.
        /// </summary>
        private readonly ISchemaDownloader _schemaDownloader;
        private readonly IApplicationServerDownloader _applicationServerDownloader;
        private readonly ISchemaCompressor _schemaCompressor;
        private readonly ISchemaComparer _schemaComparer;
        private readonly INotificationsDisptacher _notificationsDisptacher;
        private readonly IConnectionStringReader _connectionStringReader;

        public DbSchemaGuard(ISchemaDownloader schemaDownloader,
                             IApplicationServerDownloader applicationServerDownloader,
                             ISchemaCompressor schemaCompressor,
                             ISchemaComparer schemaComparer,
                             INotificationsDisptacher notificationsDisptacher,
                             IConnectionStringReader connectionStringReader)
        {
            _schemaDownloader = schemaDownloader    ;
            _applicationServerDownloader = applicationServerDownloader;
            _schemaCompressor = schemaCompressor;
            _schemaComparer = schemaComparer;
            _notificationsDisptacher = notificationsDisptacher;
            _connectionStringReader = connectionStringReader;
        }

        /// <summary>
        /// Nothing runs here: the audit starts only when the builder calls the delegate, passing a
        /// tuple whose fields map one-to-one onto RunDatabaseAuditAsync's parameters.
        /// </summary>
        public IAuditRunnerConfiguringConnectionString PrepareDatabaseAudit()
        {
            return new DatabaseAuditBuilder(tuple => RunDatabaseAuditAsync(tuple.connectionStringData,
                                                                           tuple.connectionString,
                                                                           tuple.overlordAssembly,
                                                                           tuple.overlordVersion,
                                                                           tuple.overlordVersionStr,
                                                                           tuple.sendNotificationAboutUnsupportedSchema,
                                                                           tuple.sendNotificationAboutDetectedSchema));
        }

        public Task<IDatabaseSchema> GetDatabaseSchemaAsync(IConnectionStringData connectionStringData)
        {
            return _schemaDownloader.GetDatabaseSchemaAsync(connectionStringData);
        }

        public Task<IDatabaseSchema> GetDatabaseSchemaAsync(string connectionString)
        {
            return _schemaDownloader.GetDatabaseSchemaAsync(connectionString);
        }


        /// <summary>
        /// Only the CompressedJson string leaves this method; LoadAndDecompressSchemaSnapshot
        /// rebuilds the wrapper from that string, so the two are inverses at the string level.
        /// </summary>
        public string SaveAndCompressSchemaSnapshot(IDatabaseSchema snapshot)
        {
            return _schemaCompressor.SaveAndCompressSchemaSnapshot(snapshot).CompressedJson;
        }


        public IDatabaseSchema LoadAndDecompressSchemaSnapshot(string compressedSnapshot)
        {
            return _schemaCompressor.LoadAndDecompressSchemaSnapshot(new CompressedSchema(compressedSnapshot));
        }


        public string SaveAndCompressReport(ISchemaChangeReport report)
        {
            return _schemaCompressor.SaveAndCompressReport(report).CompressedJson;
        }


        public ISchemaChangeReport LoadAndDecompressReport(string compressedReport)
        {
            return _schemaCompressor.LoadAndDecompressReport(new CompressedChangesReport(compressedReport));
        }


        /// <summary>
        /// Argument order matters: the audit passes the server's supported schema as the old
        /// snapshot and the local schema as the new one.
        /// </summary>
        public ISchemaChangeReport CompareSchemaSnapshots(IDatabaseSchema oldSnapshot, IDatabaseSchema newSnapshot)
        {
            return _schemaComparer.CompareSchemaSnapshots(oldSnapshot, newSnapshot);
        }


        /// <summary>
        /// Two-way decision: any schema that fails the specification, including one from another
        /// product entirely, is reported as KomornikSQL.
        /// </summary>
        public EMelnotor CheckMelnotorType(IDatabaseSchema dbSchema)
        {
            return _kkDatabaseDetectionSpecification.IsSatisfiedBy(dbSchema) ? EMelnotor.KancelariaKomornika : EMelnotor.KomornikSQL;
        }


        /// <summary>
        /// Likewise defaults to SQLServer whenever the Postgres specification is not satisfied; the
        /// audit itself takes the provider flag from the connection data instead.
        /// </summary>
        public EDBProvider CheckDatabaseType(IDatabaseSchema dbSchema)
        {
            return _postgresDetectionSpecification.IsSatisfiedBy(dbSchema) ? EDBProvider.PostgreSQL : EDBProvider.SQLServer;
        }


        /// <summary>
        /// Synchronous setup before the async core, so a bad version string or connection string
        /// throws to the caller before any download begins.
        /// </summary>
        private Task<IDbSchemaGuardValidationResult> RunDatabaseAuditAsync(IConnectionStringData thirdPartyConnectionStringData,
                                                                           string thirdPartyConnectionString,
                                                                           Assembly? overlordAssembly,
                                                                           Version? overlordVersion,
                                                                           string overlordVersionStr,
                                                                           bool sendNotificationAboutUnsupportedSchema,
                                                                           bool sendNotificationAboutDetectedSchema)
        {
            // Parsed connection data wins; the raw string is only read when no data object was
            // supplied.
            if (thirdPartyConnectionStringData == null)
                thirdPartyConnectionStringData = _connectionStringReader.GetConnectionStringData(thirdPartyConnectionString);

            Version overlordCurrentVersion = GetOverlordVersion(overlordAssembly, overlordVersion, overlordVersionStr);

            return RunDatabaseAuditCoreAsync(thirdPartyConnectionStringData, overlordCurrentVersion, sendNotificationAboutUnsupportedSchema, sendNotificationAboutDetectedSchema);
        }


        private async Task<IDbSchemaGuardValidationResult> RunDatabaseAuditCoreAsync(IConnectionStringData thirdPartyConnectionStringData,
                                                                                     Version overlordCurrentVersion,
                                                                                     bool sendNotificationAboutUnsupportedSchema,
                                                                                     bool sendNotificationAboutDetectedSchema)
        {
            IDatabaseSchema? dbSchema;

            string? dbSchemaHashKey;

            CompressedSchema compresesSchema;

            bool kk;

            bool isPostgres;

            string? overlordMinVersion;

            bool isOverlordUpToDate;

            ISchemaChangeReport? comparisonResult;

            CompressedChangesReport compressedChangesReport;

            this.Log("Creating database with melnotor");

            // Download failures are not caught in this method and surface as a faulted task to
            // whoever awaited the audit.
            dbSchema = await _schemaDownloader.GetDatabaseSchemaAsync(thirdPartyConnectionStringData);

            // The hash key identifies this schema both in the server support query and in both
            // notifications.
            dbSchemaHashKey = dbSchema.GenerateHashCodeKey();

            compresesSchema = _schemaCompressor.SaveAndCompressSchemaSnapshot(dbSchema);

            this.Log($"{nameof(sendNotificationAboutDetectedSchema)}: {sendNotificationAboutDetectedSchema}");

            if (sendNotificationAboutDetectedSchema)
                await _notificationsDisptacher.NotifyAboutDetectedSchemaAsync(compresesSchema.CompressedJson, dbSchemaHashKey);

            // The product flag comes from the schema, but the Postgres flag comes from the
            // connection data rather than CheckDatabaseType.
            kk = _kkDatabaseDetectionSpecification.IsSatisfiedBy(dbSchema);

            isPostgres = thirdPartyConnectionStringData.IsPostgres;

            this.Log("Checking support with Ixnoria server");

            Result<ISupportedDbSchemaResponse> result = await _applicationServerDownloader.CheckSupportDbSchemaAsync(dbSchemaHashKey, kk, isPostgres);

            // A failed call or an empty value ends the audit with SchemasComparedSuccesfully
            // false; false selects the "getting schema from server" message.
            if (result.IsFailure || result.Value == null)
            {
                this.LogError($"Unable to get response from appliaction server. {result.Error?.ToString() ?? "(NO ERROR MESSAGE)" }");
                return ReturnProblemWithSchemaFromServer(false);
            }

            ISupportedDbSchemaResponse response = result.Value;
            bool isSupported = response.IsSupported;
            overlordMinVersion = response.OverlordMinVersion;
            // Version parsing throws on a null or malformed string, and that exception propagates.
            // Example: a minimum of "2.5" has an undefined build (-1), so a current version of
            // 2.5.0 compares as newer and counts as up to date, while 2.4.9 does not.
            Version ixnoriaMainServerMinVersion = new Version(overlordMinVersion);

            isOverlordUpToDate = overlordCurrentVersion >= ixnoriaMainServerMinVersion;

            // Only a supported schema returns early; an unsupported one always goes on to
            // comparison, whatever the version check said, and that check is still reported.
            if (isSupported && isOverlordUpToDate)
            {
                return ReturnAllGood(response.OverlordMinVersion);
            }
            else if (isSupported && !isOverlordUpToDate)
            {
                return ReturnOverlordOutdated(overlordMinVersion, overlordCurrentVersion.ToString());
            }

            var compressedSchema = response.MainSchemaCompressedJson;

            this.Log("Schema unsupported. Retrieving main 'supported' schema from Ixnoria and comparing.");

            // A null result covers both an empty string from the server and any decompression
            // failure.
            IDatabaseSchema? otherSchema = DeserializeSchemaSafe(compressedSchema);

            if (otherSchema == null)
            {
                return ReturnProblemWithSchemaFromServer(true);
            }

            this.Log(@"Comparing: 
                        SchemaA=new schema
                        SchemaB=supported Melnotor schema");

            // The server schema goes in as the old snapshot, so the report describes how the local
            // schema differs from the supported one.
            comparisonResult = _schemaComparer.CompareSchemaSnapshots(otherSchema, dbSchema);

            // The compressed report is only sent in the notification; the returned result carries
            // the uncompressed report.
            compressedChangesReport = _schemaCompressor.SaveAndCompressReport(comparisonResult);

            this.Log($"{nameof(sendNotificationAboutUnsupportedSchema)}: {sendNotificationAboutUnsupportedSchema}");

            if (sendNotificationAboutUnsupportedSchema)
                await _notificationsDisptacher.NotifyAboutUnsupportedSchemaAsync(compressedChangesReport.CompressedJson, dbSchemaHashKey);

            return ReturnNotSupported(overlordMinVersion, isOverlordUpToDate, comparisonResult, kk, isPostgres);
        }


        /// <summary>
        /// Used when the schema is supported and the version is sufficient; there is nothing to
        /// compare, so Changes stays null.
        /// </summary>
        private IDbSchemaGuardValidationResult ReturnAllGood(string overlordMinVersion)
        {
            DbSchemaGuardValidationResult result = new DbSchemaGuardValidationResult()
            {
                SchemasComparedSuccesfully = true,
                Changes = null,
                IsOverlordUpToDate = true,
                IsSchemaSupported = true,
                OverlordMinimalVersion = overlordMinVersion
            };

            this.Log("Database is compliant and operational! :)");

            return result;
        }


        /// <summary>
        /// The schema is supported, but the caller must update. The current version appears only in
        /// the warning, not in the result.
        /// </summary>
        private IDbSchemaGuardValidationResult ReturnOverlordOutdated(string overlordMinVersion, string overlordCurrentVersion)
        {
            DbSchemaGuardValidationResult result = new DbSchemaGuardValidationResult()
            {
                SchemasComparedSuccesfully = true,
                Changes = null,
                IsOverlordUpToDate = false,
                IsSchemaSupported = true,
                OverlordMinimalVersion = overlordMinVersion
            };

            this.LogWarning("Current version (" + overlordCurrentVersion + ") of Overlord Ixnoria Service is older than minimal version (" + overlordMinVersion + ") supporting this schema. Please update to the supported version.");

            return result;
        }


        /// <summary>
        /// Changes reuses the report directly when it already is a SchemaChangeReport; otherwise it
        /// wraps it through the SchemaChangeReport constructor.
        /// </summary>
        private IDbSchemaGuardValidationResult ReturnNotSupported(
            string overlordMinVersion,
            bool isOverlordUpToDate,
            ISchemaChangeReport? comparisonResult, bool isKK, bool isPostgres)
        {
            DbSchemaGuardValidationResult result = new DbSchemaGuardValidationResult()
            {
                SchemasComparedSuccesfully = true,
                Changes = (comparisonResult as SchemaChangeReport) ?? new SchemaChangeReport(comparisonResult),
                IsOverlordUpToDate = isOverlordUpToDate,
                IsSchemaSupported = false,
                OverlordMinimalVersion = overlordMinVersion
            };

            // Hashes print NewSchema first and OldSchema second. Given the comparison order above,
            // that means the local schema first and then the server schema, and "<NO SCHEMA>"
            // stands in for either when it is missing.
            this.LogWarning("Schema is not supported by Ixnoria Overlord Service! " +
            "Calculating differences between your schema and supported " +
            (isKK ? "Melnotor" : "Komornik") + " " +
            "schema... Differences between Schema A (main Melnotor schema in Overlord) and Schema B (your schema). " +
            "Hash codes of A (main schema) & B (your): " + 
            (isPostgres ? "_(this is PostgreSQL, so ids are not strictly internal)_" : "") + ": " +
            (comparisonResult?.NewSchema?.GenerateHashCodeKey() ?? "<NO SCHEMA>")
            + " & " + 
            (comparisonResult?.OldSchema?.GenerateHashCodeKey() ?? "<NO SCHEMA>"));
         
            return result;
        }


        /// <summary>
        /// Only SchemasComparedSuccesfully is set, so every other result property keeps its
        /// default. True means the server answered but its schema could not be decompressed; false
        /// means the server call itself failed.
        /// </summary>
        private IDbSchemaGuardValidationResult ReturnProblemWithSchemaFromServer(bool downloadedSuccessfully)
        {
            DbSchemaGuardValidationResult result = new DbSchemaGuardValidationResult()
            {
                SchemasComparedSuccesfully = false
            };

            this.LogWarning("" + (downloadedSuccessfully ? "Problem with schema comparison." : "Probleme with getting schema from server.")
                + " ExceptionThrown or returned default, empty schema, which is unusuable. " +
                "Check inner exceptions! Sorry.");
                    

            return result;
        }


        /// <summary>
        /// Catches every exception, logs it with the raw compressed string and returns null, so the
        /// audit continues to a failure result instead of throwing.
        /// </summary>
        private IDatabaseSchema? DeserializeSchemaSafe(string compressedSupportedSchema)
        {
            try
            {
                // A blank string is turned into an exception so that it shares the same logging
                // and null-return path as a decompression error.
                var decompressedSchema = string.IsNullOrWhiteSpace(compressedSupportedSchema) ? throw new Exception("Schema null or empty from server") :
                    _schemaCompressor.LoadAndDecompressSchemaSnapshot(new CompressedSchema(compressedSupportedSchema));

                return decompressedSchema;
            }
            catch (Exception ex)
            {
                this.LogError("Problem with serialization compressed schema stringified:" + compressedSupportedSchema, ex);
                return null;
            }
        }


        /// <summary>
        /// Precedence: the assembly's version first, then the explicit Version, then the string is
        /// parsed. The string is only touched when both others are null, so it may be null in those
        /// cases.
        /// </summary>
        private static Version GetOverlordVersion(Assembly? overlordAssembly, Version? overlordVersion, string overlordVersionStr)
        {
            return overlordAssembly != null ? overlordAssembly.GetName().Version :
                                              (overlordVersion != null ? overlordVersion :
                                                                         new Version(overlordVersionStr));
        }

    }
}
