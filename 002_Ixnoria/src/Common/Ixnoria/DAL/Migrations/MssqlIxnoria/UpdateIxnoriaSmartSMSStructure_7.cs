/*
 * Builds the relational schema for the SmartSMS part of MssqlIxnoriaContext: fifteen tables for
 * sessions, settings, limits, logs and client–server links, plus five indexes. SsmsSession is the
 * hub: it is created before the four tables that hold foreign keys to its Guid id, and Down drops
 * it last. All four of those foreign keys use ReferentialAction.Restrict, so deleting a session
 * row that is still referenced fails instead of cascading. Down drops every table that Up creates.
 * Apart from those four links, the tables have no declared relations to each other, so their
 * columns that hold ids are plain values with no constraint.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid key has no identity annotation, so the database generates no id and each
            // inserted row must carry one. id_client and id_server are plain ints with no foreign
            // key.
            migrationBuilder.CreateTable(
                name: "ClientsServers",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    idClient = table.Column<int>(name: "id_client", type: "int", nullable: false),
                    idServer = table.Column<int>(name: "id_server", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is on the Guid id, so a duplicate id makes the insert fail.
                    table.PrimaryKey("PK_ClientsServers", x => x.id);
                });

            // Annotating the int key with "SqlServer:Identity" "1, 1" makes SQL Server number rows
            // itself, starting at 1 and stepping by 1: the first insert gets 1 and the next gets
            // 2. Inserts must therefore leave id unset. id_audit_log is a plain int with no
            // foreign key.
            migrationBuilder.CreateTable(
                name: "LogsDatabaseEvents",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: false),
                    contextNameChanges = table.Column<string>(name: "context_name_changes", type: "nvarchar(250)", nullable: false),
                    idAuditLog = table.Column<int>(name: "id_audit_log", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsDatabaseEvents", x => x.id);
                });

            // Holds one row per changed property: its name and its old and new values as
            // nvarchar(max) text. id_log_database_event is an int with no foreign key to
            // LogsDatabaseEvents, so the database does not check the link.
            migrationBuilder.CreateTable(
                name: "LogsDatabaseProperties",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    entryId = table.Column<int>(name: "entry_id", type: "int", maxLength: 50, nullable: false),
                    propertyName = table.Column<string>(name: "property_name", type: "nvarchar(250)", nullable: true),
                    oldValue = table.Column<string>(name: "old_value", type: "nvarchar(max)", nullable: true),
                    newValue = table.Column<string>(name: "new_value", type: "nvarchar(max)", nullable: true),
                    idEntityNav = table.Column<Guid>(name: "id_entity_nav", type: "uniqueidentifier", nullable: true),
                    dateCreatedNav = table.Column<DateTime>(name: "date_created_nav", type: "datetime2", nullable: true),
                    idLogDatabaseEvent = table.Column<int>(name: "id_log_database_event", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsDatabaseProperties", x => x.id);
                    // Declares an alternate key on the same id column as the primary key, so id
                    // carries two unique constraints. Both constraints have to exist when a later
                    // migration changes this column.
                    table.UniqueConstraint("AK_LogsDatabaseProperties_id", x => x.id);
                });

            // Every text column except method_name is nvarchar(max), so descriptions, sources and
            // stack traces have no length limit. method_name is capped at 250 characters.
            migrationBuilder.CreateTable(
                name: "LogsInternal",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: false),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    methodName = table.Column<string>(name: "method_name", type: "nvarchar(250)", nullable: true),
                    source = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    stackTrace = table.Column<string>(name: "stack_trace", type: "nvarchar(max)", nullable: true),
                    dateCreatedNav = table.Column<DateTime>(name: "date_created_nav", type: "datetime2", nullable: true),
                    idEntityNav = table.Column<Guid>(name: "id_entity_nav", type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsInternal", x => x.id);
                });

            // Has the same column list as LogsRecoveryValidation. name_record and status are the
            // only text columns that must be given, and status is stored as text of up to 20
            // characters. A longer value makes the insert fail.
            migrationBuilder.CreateTable(
                name: "LogsRecoveryImported",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    bankAccountProviderName = table.Column<string>(name: "bank_account_provider_name", type: "nvarchar(100)", nullable: true),
                    bankAccountType = table.Column<int>(name: "bank_account_type", type: "int", nullable: false),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    errorText = table.Column<string>(name: "error_text", type: "nvarchar(512)", nullable: true),
                    nameRecord = table.Column<string>(name: "name_record", type: "nvarchar(256)", nullable: false),
                    numberRecord = table.Column<int>(name: "number_record", type: "int", nullable: false),
                    searchCode = table.Column<string>(name: "search_code", type: "nvarchar(80)", nullable: true),
                    status = table.Column<string>(type: "nvarchar(20)", nullable: false),
                    userCode = table.Column<string>(name: "user_code", type: "nvarchar(80)", nullable: true),
                    userName = table.Column<string>(name: "user_name", type: "nvarchar(100)", nullable: true),
                    typeRecord = table.Column<int>(name: "type_record", type: "int", nullable: false),
                    idRecovery = table.Column<int>(name: "id_recovery", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsRecoveryImported", x => x.id);
                });

            // In this table, status is an int code and not text as in the two other recovery log
            // tables. execution_time is free text and not a number or a time span.
            migrationBuilder.CreateTable(
                name: "LogsRecoveryProcess",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: false),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    executionTime = table.Column<string>(name: "execution_time", type: "nvarchar(max)", nullable: true),
                    status = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsRecoveryProcess", x => x.id);
                });

            // Mirrors LogsRecoveryImported column for column, so a change to one record shape
            // usually needs the same change here.
            migrationBuilder.CreateTable(
                name: "LogsRecoveryValidation",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    bankAccountProviderName = table.Column<string>(name: "bank_account_provider_name", type: "nvarchar(100)", nullable: true),
                    bankAccountType = table.Column<int>(name: "bank_account_type", type: "int", nullable: false),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    errorText = table.Column<string>(name: "error_text", type: "nvarchar(512)", nullable: true),
                    nameRecord = table.Column<string>(name: "name_record", type: "nvarchar(256)", nullable: false),
                    numberRecord = table.Column<int>(name: "number_record", type: "int", nullable: false),
                    searchCode = table.Column<string>(name: "search_code", type: "nvarchar(80)", nullable: true),
                    status = table.Column<string>(type: "nvarchar(20)", nullable: false),
                    userCode = table.Column<string>(name: "user_code", type: "nvarchar(80)", nullable: true),
                    userName = table.Column<string>(name: "user_name", type: "nvarchar(100)", nullable: true),
                    typeRecord = table.Column<int>(name: "type_record", type: "int", nullable: false),
                    idRecovery = table.Column<int>(name: "id_recovery", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogsRecoveryValidation", x => x.id);
                });

            // The column "currency-symbol" contains a hyphen, so raw SQL has to quote it in
            // brackets. limit_disabled and limit_is_active are int flags, while the matching
            // sessions_* flags are bit. max_sum as decimal(18,2) keeps two decimal places, so its
            // largest value is 9999999999999999.99.
            migrationBuilder.CreateTable(
                name: "SsmsAccountLimit",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    currencyCode = table.Column<int>(name: "currency_code", type: "int", nullable: false),
                    currencyName = table.Column<string>(name: "currency_name", type: "nvarchar(256)", nullable: true),
                    currency_symbol = table.Column<string>(name: "currency-symbol", type: "nvarchar(max)", nullable: true),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    expirationDate = table.Column<DateTime>(name: "expiration_date", type: "datetime2", nullable: false),
                    idBankAccountNav = table.Column<Guid>(name: "id_bank_account_nav", type: "uniqueidentifier", nullable: false),
                    limitDisabled = table.Column<int>(name: "limit_disabled", type: "int", nullable: false),
                    limitDisabledDate = table.Column<DateTime>(name: "limit_disabled_date", type: "datetime2", nullable: true),
                    limitIsActive = table.Column<int>(name: "limit_is_active", type: "int", nullable: false),
                    maxSum = table.Column<decimal>(name: "max_sum", type: "decimal(18,2)", nullable: false),
                    sessionsDisabled = table.Column<bool>(name: "sessions_disabled", type: "bit", nullable: false),
                    sessionsDisabledDate = table.Column<DateTime>(name: "sessions_disabled_date", type: "datetime2", nullable: true),
                    sessionsIsActive = table.Column<bool>(name: "sessions_is_active", type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SsmsAccountLimit", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "SsmsSession",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    idcode = table.Column<string>(type: "nvarchar(900)", nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: false),
                    dateOfConclusion = table.Column<DateTime>(name: "date_of_conclusion", type: "datetime2", nullable: true),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    dnsHost = table.Column<string>(name: "dns_host", type: "nvarchar(max)", nullable: true),
                    ip = table.Column<string>(type: "nvarchar(15)", nullable: false),
                    makersMark = table.Column<string>(name: "makers_mark", type: "nvarchar(550)", nullable: false),
                    status = table.Column<int>(type: "int", nullable: false),
                    summ = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    idBankAccountNav = table.Column<Guid>(name: "id_bank_account_nav", type: "uniqueidentifier", nullable: false),
                    ассountPayerCode = table.Column<string>(name: "аccount_payer_code", type: "nvarchar(36)", nullable: true),
                    currencyCode = table.Column<int>(name: "currency_code", type: "int", nullable: false),
                    currencyName = table.Column<string>(name: "currency_name", type: "nvarchar(256)", nullable: true)
                },
                constraints: table =>
                {
                    // The Guid primary key is the column that all five of the foreign keys below
                    // reference.
                    table.PrimaryKey("PK_SsmsSession", x => x.id);
                });

            // One wide settings row per account, with no foreign keys. id_bank_account_nav is a
            // required Guid that the database does not check against any table.
            migrationBuilder.CreateTable(
                name: "SsmsSettings",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    accountPayerCode = table.Column<string>(name: "account_payer_code", type: "nvarchar(36)", nullable: true),
                    agreementNumberSmsAt = table.Column<string>(name: "agreement_number_sms_at", type: "nvarchar(64)", nullable: true),
                    bankBic = table.Column<string>(name: "bank_bic", type: "nvarchar(64)", nullable: true),
                    barsUrl = table.Column<string>(name: "bars_url", type: "nvarchar(900)", nullable: true),
                    bgceFormatVersion = table.Column<string>(name: "bgce_format_version", type: "nvarchar(128)", nullable: true),
                    codDocument = table.Column<int>(name: "cod_document", type: "int", nullable: false),
                    currencyCode = table.Column<int>(name: "currency_code", type: "int", nullable: false),
                    currencyName = table.Column<string>(name: "currency_name", type: "nvarchar(256)", nullable: true),
                    currencyNumber = table.Column<int>(name: "currency_number", type: "int", nullable: false),
                    currency_symbol = table.Column<string>(name: "currency-symbol", type: "nvarchar(max)", nullable: true),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    dateExpiration = table.Column<DateTime>(name: "date_expiration", type: "datetime2", nullable: false),
                    earthFundsAdmin = table.Column<int>(name: "earth_funds_admin", type: "int", nullable: false),
                    idAccount = table.Column<int>(name: "id_account", type: "int", nullable: false),
                    idBankAccountNav = table.Column<Guid>(name: "id_bank_account_nav", type: "uniqueidentifier", nullable: false),
                    paymentMerchantCode = table.Column<string>(name: "payment_merchant_code", type: "nvarchar(36)", nullable: true),
                    paymentPointCode = table.Column<string>(name: "payment_point_code", type: "nvarchar(36)", nullable: true),
                    placeIdentifier = table.Column<string>(name: "place_identifier", type: "nvarchar(36)", nullable: true),
                    placeName = table.Column<string>(name: "place_name", type: "nvarchar(256)", nullable: true),
                    sessionDateExpiration = table.Column<DateTime>(name: "session_date_expiration", type: "datetime2", nullable: true),
                    solutionId = table.Column<string>(name: "solution_id", type: "nvarchar(128)", nullable: true),
                    socAuditToken = table.Column<string>(name: "soc_audit_token", type: "nvarchar(512)", nullable: true),
                    sourceId = table.Column<string>(name: "source_id", type: "nvarchar(64)", nullable: true),
                    valLanguage = table.Column<int>(name: "val_language", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The int identity key is the table's only constraint, so nothing stops two
                    // rows from holding the same account settings.
                    table.PrimaryKey("PK_SsmsSettings", x => x.id);
                });

            // id_record is a required Guid that must match an existing SsmsSession.id. Its
            // maxLength of 900 does not change the uniqueidentifier type.
            migrationBuilder.CreateTable(
                name: "BranchSsmsSession",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    idBranch = table.Column<int>(name: "id_branch", type: "int", nullable: false),
                    idRecord = table.Column<Guid>(name: "id_record", type: "uniqueidentifier", maxLength: 900, nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BranchSsmsSession", x => x.id);
                    // Restrict stops deleting an SsmsSession that still has BranchSsmsSession
                    // rows, so those rows have to be removed first.
                    table.ForeignKey(
                        name: "FK_BranchSsmsSession_SsmsSession_id_record",
                        column: x => x.idRecord,
                        principalTable: "SsmsSession",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each row must point to an existing session through id_ssms_sessions. The column is
            // not nullable, so a request row cannot exist without a session.
            migrationBuilder.CreateTable(
                name: "ArchitecturalRequests",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    codeCdr = table.Column<int>(name: "code_cdr", type: "int", nullable: false),
                    codeMod = table.Column<int>(name: "code_mod", type: "int", nullable: false),
                    idSsmsSessions = table.Column<Guid>(name: "id_ssms_sessions", type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArchitecturalRequests", x => x.id);
                    // Restrict stops deleting a session while requests still reference it.
                    table.ForeignKey(
                        name: "FK_ArchitecturalRequests_SsmsSession_id_ssms_sessions",
                        column: x => x.idSsmsSessions,
                        principalTable: "SsmsSession",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Records the stages of a session, each with a start time that must be given and an
            // end time that can stay NULL.
            migrationBuilder.CreateTable(
                name: "StageSsmsSessions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    status = table.Column<int>(type: "int", nullable: false),
                    description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    dateStarted = table.Column<DateTime>(name: "date_started", type: "datetime2", nullable: false),
                    dateEnded = table.Column<DateTime>(name: "date_ended", type: "datetime2", nullable: true),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    idSsmsSession = table.Column<Guid>(name: "id_ssms_session", type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StageSsmsSessions", x => x.id);
                    // Restrict keeps stage rows from being left without a session: the session can
                    // be deleted only after its stages are gone.
                    table.ForeignKey(
                        name: "FK_StageSsmsSessions_SsmsSession_id_ssms_session",
                        column: x => x.idSsmsSession,
                        principalTable: "SsmsSession",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // id_ssms_session_nav is nullable, so a branch setting can exist without a session.
            // SQL Server checks the foreign key only for rows where it is not NULL.
            migrationBuilder.CreateTable(
                name: "SsmsSettingBranch",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    typePayment = table.Column<int>(name: "type_payment", type: "int", nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    idRecord = table.Column<int>(name: "id_record", type: "int", nullable: false),
                    idSsmsSessionNav = table.Column<Guid>(name: "id_ssms_session_nav", type: "uniqueidentifier", nullable: true),
                    description = table.Column<string>(type: "nvarchar(500)", nullable: true),
                    nameProvider = table.Column<string>(name: "name_provider", type: "nvarchar(50)", nullable: true),
                    provider = table.Column<string>(type: "nvarchar(50)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SsmsSettingBranch", x => x.id);
                    // The foreign key applies only to rows whose id_ssms_session_nav is set, and
                    // those block deleting the session they reference.
                    table.ForeignKey(
                        name: "FK_SsmsSettingBranch_SsmsSession_id_ssms_session_nav",
                        column: x => x.idSsmsSessionNav,
                        principalTable: "SsmsSession",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // office_code must be given, while both payment criteria are optional.
            // ssms_session_nav_id is nullable, so the session link is optional. id_record is a
            // required Guid with no foreign key.
            migrationBuilder.CreateTable(
                name: "SsmsSettingCompany",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    criterionPaymentOne = table.Column<string>(name: "criterion_payment_one", type: "nvarchar(36)", nullable: true),
                    typeNumberCode = table.Column<int>(name: "type_number_code", type: "int", nullable: false),
                    dateCreated = table.Column<DateTime>(name: "date_created", type: "datetime2", nullable: true),
                    idRecord = table.Column<Guid>(name: "id_record", type: "uniqueidentifier", nullable: false),
                    ssmsSessionNavId = table.Column<Guid>(name: "ssms_session_nav_id", type: "uniqueidentifier", nullable: true),
                    criterionPaymentTwo = table.Column<string>(name: "criterion_payment_two", type: "nvarchar(36)", nullable: true),
                    officeCode = table.Column<string>(name: "office_code", type: "nvarchar(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SsmsSettingCompany", x => x.id);
                    // As with SsmsSettingBranch, a NULL ssms_session_nav_id bypasses the check,
                    // and a set value blocks deleting its session.
                    table.ForeignKey(
                        name: "FK_SsmsSettingCompany_SsmsSession_ssms_session_nav_id",
                        column: x => x.ssmsSessionNavId,
                        principalTable: "SsmsSession",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This index and the four after it each cover one foreign-key column. Finding a
            // session's child rows, and the check made when a session is deleted, can then seek
            // the index instead of scanning the child table.
            migrationBuilder.CreateIndex(
                name: "IX_ArchitecturalRequests_id_ssms_sessions",
                table: "ArchitecturalRequests",
                column: "id_ssms_sessions");

            migrationBuilder.CreateIndex(
                name: "IX_BranchSsmsSession_id_record",
                table: "BranchSsmsSession",
                column: "id_record");

            migrationBuilder.CreateIndex(
                name: "IX_StageSsmsSessions_id_ssms_session",
                table: "StageSsmsSessions",
                column: "id_ssms_session");

            migrationBuilder.CreateIndex(
                name: "IX_SsmsSettingBranch_id_ssms_session_nav",
                table: "SsmsSettingBranch",
                column: "id_ssms_session_nav");

            migrationBuilder.CreateIndex(
                name: "IX_SsmsSettingCompany_ssms_session_nav_id",
                table: "SsmsSettingCompany",
                column: "ssms_session_nav_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The four tables that reference SsmsSession are dropped before it. SQL Server refuses
            // to drop a table that a foreign key still references, so moving the SsmsSession drop
            // earlier would make Down fail.
            migrationBuilder.DropTable(
                name: "ArchitecturalRequests");

            migrationBuilder.DropTable(
                name: "BranchSsmsSession");

            migrationBuilder.DropTable(
                name: "ClientsServers");

            migrationBuilder.DropTable(
                name: "LogsDatabaseEvents");

            migrationBuilder.DropTable(
                name: "LogsDatabaseProperties");

            migrationBuilder.DropTable(
                name: "LogsInternal");

            migrationBuilder.DropTable(
                name: "LogsRecoveryImported");

            migrationBuilder.DropTable(
                name: "LogsRecoveryProcess");

            migrationBuilder.DropTable(
                name: "LogsRecoveryValidation");

            migrationBuilder.DropTable(
                name: "SsmsAccountLimit");

            migrationBuilder.DropTable(
                name: "StageSsmsSessions");

            migrationBuilder.DropTable(
                name: "SsmsSettingBranch");

            migrationBuilder.DropTable(
                name: "SsmsSettingCompany");

            migrationBuilder.DropTable(
                name: "SsmsSettings");

            // Dropped last, once no table with a foreign key to it remains.
            migrationBuilder.DropTable(
                name: "SsmsSession");
        }
    }
}
