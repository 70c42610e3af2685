/*
 * Schema migration for the PostgreSQL context named in the DbContext attribute. Up creates two
 * independent tables. SentSMSEventLog is a wide log of setting changes whose key the database
 * generates. SmartSMS~SentSMSLog holds one row per SMS transaction, with pricing, content,
 * delivery, scheduling and callback state, keyed by an IDTransakcji that the caller supplies. Down
 * drops both tables, so reverting removes them together with every row they hold. EF Core records
 * the id in the Migration attribute in its history table and applies migrations sorted by that id,
 * so this one runs after those with lower ids. Only schema operations appear here, with no data
 * seeding.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table is an audit log. Apart from the key, UserId, IxnoriaUserId, the two date
            // columns and ChangeIxnoriaSmsProviderConnectorProviderType, every column is nullable,
            // so one row can record a change to a single processor, connector, user or app setting
            // and leave the others null. The key uses IdentityByDefaultColumn, so PostgreSQL
            // generates SentSMSEventLogId when an insert omits it but still accepts an explicit
            // value. An explicit value can later collide with a generated one, because the
            // identity sequence does not advance past values it did not hand out.
            // ChangeIxnoriaSmsProviderConnectorProviderType is NOT NULL with no default, so every
            // insert must set it, even for events that do not touch a connector.
            // ChangeSendProcessorMaxRetryOnNotResolvedPhone is a PostgreSQL integer array and maps
            // to int[] through the Npgsql provider. The json columns keep the text exactly as
            // written, and PostgreSQL checks only that it is valid JSON.
            migrationBuilder.CreateTable(
                name: "SentSMSEventLog",
                columns: table => new
                {
                    SentSMSEventLogId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    SendProcessorUid = table.Column<string>(type: "character varying(36)", nullable: true),
                    UserId = table.Column<long>(type: "bigint", nullable: false),
                    IxnoriaUserId = table.Column<long>(type: "bigint", nullable: false),
                    SmsProviderConnectorUid = table.Column<string>(type: "character varying(36)", nullable: true),
                    AppUid = table.Column<string>(type: "character varying(36)", nullable: true),
                    ChangeSendAllAndHaltProcessor = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeSendProcessorEnable = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeSendSmsTranStateEnabled = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeSendProcessorSendingFrqMs = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorBusySendingFrqMs = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorNoTaskToProcessFrqMs = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorMaxAllowedPerMinute = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorMaxAllowedPerDay = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorMaxRetry = table.Column<int>(type: "integer", nullable: true),
                    ChangeSendProcessorMaxRetryOnNotResolvedPhone = table.Column<int[]>(type: "integer[]", nullable: true),
                    ChangeSendProcessorSendingDurationSecWarning = table.Column<int>(type: "integer", nullable: true),
                    ChangeIxnoriaUserEnabled = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeIxnoriaSmsProviderConnectorEnabled = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeIxnoriaSmsProviderConnectorLoginConfig = table.Column<string>(type: "json", nullable: true),
                    ChangeIxnoriaAllowedActionsConfig = table.Column<string>(type: "json", nullable: true),
                    UserCreatedInLocalTz = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DateChangeOccurred = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ChangeIxnoriaAppProcessDetail = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeIxnoriaAppDetailEndDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ChangeIxnoriaAppDetailIsRemoved = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeIxnoriaAppDetailBlocked = table.Column<bool>(type: "boolean", nullable: true),
                    ChangeIxnoriaAppDetailAllowedOperationConfig = table.Column<string>(type: "json", nullable: true),
                    ChangeIxnoriaAppDetailAppPublicKey = table.Column<string>(type: "character varying(2000)", nullable: true),
                    ChangeIxnoriaAppDetailCallbackURL = table.Column<string>(type: "character varying(2000)", nullable: true),
                    ChangeSendProcessorServerId = table.Column<string>(type: "character varying(36)", nullable: true),
                    ChangeSendProcessorPublicIPAddress = table.Column<string>(type: "character varying(50)", nullable: true),
                    ChangeSendProcessorHostname = table.Column<string>(type: "character varying(50)", nullable: true),
                    ChangeSendProcessorAutoScalingZone = table.Column<string>(type: "character varying(50)", nullable: true),
                    ChangeIxnoriaSmsProviderConnectorProviderType = table.Column<int>(type: "integer", nullable: false),
                    SendProcessorPrevFollowHasBeenAbnormallyTerminated = table.Column<bool>(type: "boolean", nullable: true),
                    SendProcessorPrevCancelTokenRequested = table.Column<bool>(type: "boolean", nullable: true),
                    SendProcessorSendingLastExceptionMsg = table.Column<string>(type: "character varying(4000)", nullable: true),
                    SendProcessorExceptionsSequenceCountSnapshot = table.Column<int>(type: "integer", nullable: true),
                    ChangeBalanceUp = table.Column<bool>(type: "boolean", nullable: true),
                    DateUpdatedUTC = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    UpdatedByWindowsUser = table.Column<string>(type: "character varying(50)", nullable: true),
                    UpdatedByHostname = table.Column<string>(type: "character varying(50)", nullable: true),
                    UpdatedByIP = table.Column<string>(type: "character varying(50)", nullable: true),
                    UpdatedBySrc = table.Column<int>(type: "integer", nullable: true),
                    DateCreatedUTC = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    CreatedByWindowsUser = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedByHostname = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedByIP = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedBySrc = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // SentSMSEventLogId is the only constraint on this table. The migration adds
                    // no unique index, secondary index or foreign key, so UserId, IxnoriaUserId,
                    // AppUid and the other Uid columns are not checked against any other table.
                    // Queries that filter on them are not backed by any index created here. The
                    // TableComment annotation chained after CreateTable becomes a PostgreSQL table
                    // comment. It is metadata only and has no effect on inserts, updates or
                    // queries.
                    table.PrimaryKey("PK_SentSMSEventLog", x => x.SentSMSEventLogId);
                })
                .Annotation("Relational:TableComment", "" + "SentSMSEventLog");

            // The table name contains a tilde, which PostgreSQL does not allow in an unquoted
            // identifier. The Npgsql generator quotes names in the DDL it emits, but hand-written
            // SQL must write "SmartSMS~SentSMSLog" in double quotes or it fails to parse. The date
            // columns here use timestamp without time zone, unlike SentSMSEventLog, so they store
            // the wall-clock value exactly as written, with no offset. The numeric price columns
            // have no precision or scale, so a value such as 0.123456 is kept exactly and never
            // rounded to fixed places.
            migrationBuilder.CreateTable(
                name: "SmartSMS~SentSMSLog",
                columns: table => new
                {
                    SentTable = table.Column<string>(type: "character varying(20)", nullable: false, comment: "Wskazuje identyfikator tabeli, do której powinny być wykonane operacje wysłania / aktualizacji / błędu, na bazie IDTransakcji."),
                    SentClass = table.Column<string>(type: "character varying(20)", nullable: false),
                    IDTransakcji = table.Column<long>(type: "bigint", nullable: false),
                    UserID = table.Column<long>(type: "bigint", nullable: false),
                    ClientTransactionId = table.Column<string>(type: "character varying(200)", nullable: false),
                    SMSUnitPrice = table.Column<decimal>(type: "numeric", nullable: false),
                    VAT = table.Column<decimal>(type: "numeric", nullable: false),
                    VATRate = table.Column<decimal>(type: "numeric", nullable: false),
                    NetPrice = table.Column<decimal>(type: "numeric", nullable: false),
                    SmsFrom = table.Column<string>(type: "character varying(128)", nullable: false),
                    SmsContent = table.Column<string>(type: "character varying(1600)", nullable: false),
                    SmsContentParts = table.Column<int>(type: "integer", nullable: false),
                    IsTest = table.Column<bool>(type: "boolean", nullable: false),
                    IsSMSSingle = table.Column<bool>(type: "boolean", nullable: false),
                    FinallyResponse = table.Column<string>(type: "text", nullable: true),
                    OverallDeliveryState = table.Column<int>(type: "integer", nullable: false),
                    AppUid = table.Column<string>(type: "character varying(36)", nullable: true),
                    MainAppUid = table.Column<string>(type: "character varying(36)", nullable: true),
                    IxnoriaMainAppLogId = table.Column<string>(type: "character varying(36)", nullable: true),
                    RMemo = table.Column<string>(type: "character varying(256)", nullable: true),
                    PurchaseType = table.Column<int>(type: "integer", nullable: false),
                    DateUnsent = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DateFailure = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DateSentProvider = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    SchedulationOutProcessed = table.Column<bool>(type: "boolean", nullable: false),
                    DateSchedulationProcessed = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DateScheduled = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    AllowLateDeliveryThroughChannel = table.Column<int>(type: "integer", nullable: true),
                    SendCBExecutionState = table.Column<int>(type: "integer", nullable: false),
                    SendCBTryCount = table.Column<int>(type: "integer", nullable: true),
                    DateSendCBSuccessAllExecute = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DateSendCBLastTryTmp = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    UpdatedSrc = table.Column<int>(type: "integer", nullable: true),
                    IDSSDelivery = table.Column<long>(type: "bigint", nullable: false),
                    OnDuplicateProviderIdBlockAndRedirectFurther = table.Column<string>(type: "character varying(10)", nullable: true, comment: "Cannot be NOT NULL!!"),
                    IDMsg = table.Column<string>(type: "character varying(200)", nullable: true),
                    SmsTargetPhoneInt = table.Column<long>(type: "bigint", nullable: true),
                    SmsTargetGrid = table.Column<string>(type: "character varying(36)", nullable: true, comment: "Automatically link"),
                    IsSingleSmsGridReferent = table.Column<bool>(type: "boolean", nullable: false),
                    IsSingleSmsReferent = table.Column<bool>(type: "boolean", nullable: false, comment: "Flag informujący, ze dany SMS nie ma przywiązanego CallbackGeneral lub taki posiada, ale nie jest on wymagany przez Sms, bowiem ten CallbackGeneral posiada sens w samym Apce inicjującym, który w tym miejscu wygląda tak, ze ma SingleSMS"),
                    DateTransactionUTC = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, comment: "Data transakcji - domyślnie GetDat"),
                    UpdatedByWindowsUser = table.Column<string>(type: "character varying(50)", nullable: true),
                    UpdatedByHostname = table.Column<string>(type: "character varying(50)", nullable: true),
                    UpdatedByIP = table.Column<string>(type: "character varying(50)", nullable: true),
                    DateCreatedUTC = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    CreatedByWindowsUser = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedByHostname = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedByIP = table.Column<string>(type: "character varying(50)", nullable: true),
                    CreatedBySrc = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Unlike SentSMSEventLogId, IDTransakcji has no value generation annotation,
                    // so it is a plain bigint with no identity or sequence. Every insert must
                    // supply it, and inserting an id that already exists fails on this key.
                    // Required strings with no default, such as SentTable, SentClass,
                    // ClientTransactionId, SmsFrom and SmsContent, must be non-null. A value
                    // longer than its declared length raises an error unless the excess is only
                    // spaces, so a 1601-character SmsContent is rejected. The comment arguments on
                    // columns become PostgreSQL column comments and enforce no rule.
                    table.PrimaryKey("PK_SmartSMS~SentSMSLog", x => x.IDTransakcji);
                })
                .Annotation("Relational:TableComment", "SmartSMS~SentSMSLog");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops SentSMSEventLog first and then SmartSMS~SentSMSLog. This migration
            // creates no foreign key between them, so the order of the two drops does not matter
            // here. Dropping SentSMSEventLog also removes the identity sequence behind
            // SentSMSEventLogId. After a rollback and reapply, generated ids start again from the
            // beginning, and any ids stored elsewhere that point at the old rows no longer match.
            migrationBuilder.DropTable(
                name: "SentSMSEventLog");

            // Dropping SmartSMS~SentSMSLog discards every stored transaction record along with its
            // table and column comments. This method copies no rows anywhere before the drop, so
            // rolling back a database that holds live data loses that data.
            migrationBuilder.DropTable(
                name: "SmartSMS~SentSMSLog");
        }
    }
}
