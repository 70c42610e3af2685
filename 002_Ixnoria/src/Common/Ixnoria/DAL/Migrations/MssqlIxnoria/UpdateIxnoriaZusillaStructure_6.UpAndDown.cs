/*
 * Schema migration for SQL Server: Up creates eight tables and three indexes, and Down drops the
 * same eight tables. Most tables stand alone. The one link is a cascading foreign key from the
 * long-named error-detail table to ConnectorProcessingError, and it fixes the order of steps: Up
 * creates the parent before the child, and Down drops the child before the parent. Up creates the
 * indexes only after every table exists, and Down removes them along with their tables. Nullable
 * reference checking is off for the file, so each column's nullability comes only from its
 * nullable argument.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Single wide table of settings in which every column is declared nullable: false. An
            // insert must therefore give each string and number a value, and a null string is
            // rejected by the database instead of being defaulted. The comment arguments are
            // stored as SQL Server column descriptions and do not rename the columns; for example,
            // the column Value is described as params. CompanyName is the only bounded string
            // here, at 255 characters; all other strings are nvarchar(max).
            migrationBuilder.CreateTable(
                name: "configuration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ValueSetTime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "date_of_configuration"),
                    IsForActiveConnector = table.Column<bool>(type: "bit", nullable: false, comment: "active"),
                    Value = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "params"),
                    Comments = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "comments"),
                    CredentialClientId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CredentialClientGlobalId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CredentialClientUserName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CredentialClientUserPassword = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CredentialClientSecret = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IxnoriaRestApiUrl = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IxnoriaRestApiUrlDomain = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IxnoriaRestApiUrlEndPoint = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderAdress = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderTextPassword = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderUserName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderUrl = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderEmailRetryCount = table.Column<int>(type: "int", nullable: false),
                    SmtpSenderEmailSendDelay = table.Column<int>(type: "int", nullable: false),
                    SmtpSenderTcpPort = table.Column<int>(type: "int", nullable: false),
                    SmtpSenderCountOfEmailAtTheSameTime = table.Column<int>(type: "int", nullable: false),
                    SmtpSenderCountOfMilisecondsBetweenSendEmail = table.Column<int>(type: "int", nullable: false),
                    SmtpSenderIsSslActive = table.Column<bool>(type: "bit", nullable: false),
                    ServerAllCodesFillingSmtpKey = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ProductsNotificationsCodesListLimit = table.Column<int>(type: "int", nullable: false),
                    ConectPark = table.Column<int>(type: "int", nullable: false),
                    ConectParkNrInIxnoriaClient = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CompanyName = table.Column<string>(type: "nvarchar(255)", nullable: false),
                    UnitBillingDetailsCity = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    UnitBillingDetailsPostCode = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    UnitBillingDetailsLine1 = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PackageIntegrationnWorkshopBootstrapidForUnitNetto = table.Column<int>(type: "int", nullable: false),
                    ParcelMachinePackageIntegrationnWorkshopBootstrapidForUnitNetto = table.Column<int>(type: "int", nullable: false),
                    UnitNettoOrderBootstrapIDAssignedToAllSoldInMarketplaceConvenienteProducts = table.Column<int>(type: "int", nullable: false),
                    UnitNettoOrdersBootstrapID = table.Column<int>(type: "int", nullable: false),
                    SshServerEuroAddress = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SshServerEuroPort = table.Column<int>(type: "int", nullable: false),
                    SshUserEuroUserName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SshUserEuroPassword = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NumberOfMilisecondsPauseDuringProductCreationInEcommerceTest = table.Column<int>(type: "int", nullable: false),
                    MaximumNumberOfProductsDeletedDuringTest = table.Column<int>(type: "int", nullable: false),
                    XmlWithRestApiTestKeyPath = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    XmlWithRestApiDevKeyPath = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    LogLevel = table.Column<int>(type: "int", nullable: false),
                    IsSendLogsToAnalyzerResponsibleForIxnoriaDevelopment = table.Column<bool>(type: "bit", nullable: false),
                    IsDisplayedInWindowsTray = table.Column<bool>(type: "bit", nullable: false),
                    IsRunOnSystemStartAsUserProcess = table.Column<bool>(type: "bit", nullable: false),
                    IsRunOnSystemStartAsService = table.Column<bool>(type: "bit", nullable: false),
                    IsShowEmptyProductsReportsWindowsAfterStart = table.Column<bool>(type: "bit", nullable: false),
                    IsNotificationsActive = table.Column<bool>(type: "bit", nullable: false),
                    ToIgnoreTooManyActionsInOneHourFailureResponse = table.Column<bool>(type: "bit", nullable: false),
                    IsProductBlockingMechanismsActive = table.Column<bool>(type: "bit", nullable: false),
                    HowManyHowManyEmptyResponsesFailureShouldBeDuringDayToBlockProduct = table.Column<int>(type: "int", nullable: false),
                    NumberOfDaysUnactiveProductsAreConsideredToBeUnactivated = table.Column<int>(type: "int", nullable: false),
                    IsUploadDemandParametersXmlToEcommerce = table.Column<bool>(type: "bit", nullable: false),
                    LogsInDatabaseQueriesTimeInSeconds = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is an identity column seeded at 1 with a step of 1, so the database hands
                    // out 1, 2, 3 and so on. Inserts must leave Id unset, unlike the Guid keys of
                    // most other tables in this migration.
                    table.PrimaryKey("PK_configuration", x => x.Id);
                });

            // Principal table for the error-detail table created further down, so it has to exist
            // before that table declares its foreign key. StoreFront, IxnoriaProductId,
            // ProductRedisElementId, Body and the two ParsedBody message columns are required; the
            // remaining codes, counts and parsed fields are nullable. ProductRedisElementId is a
            // plain column with no foreign key to ProductRedisElement. The parsed price uses
            // decimal(18,2), which allows up to 16 digits before the point and exactly two after,
            // so a price such as 12.5 is stored as 12.50.
            migrationBuilder.CreateTable(
                name: "ConnectorProcessingError",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreFront = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "storefront"),
                    IxnoriaProductId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CodeType1 = table.Column<int>(type: "int", nullable: true),
                    ProductRedisElementId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ErrorType1 = table.Column<int>(type: "int", nullable: true),
                    ErrorType2 = table.Column<int>(type: "int", nullable: true),
                    Body = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ErrorCode = table.Column<int>(type: "int", nullable: true),
                    ErrorCountAtTimeOfSend = table.Column<int>(type: "int", nullable: true),
                    ParsedBodySecurity_Code = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ParsedBodyCrudOperation_BidId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ParsedBodyCrudOperation_Code = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ParsedBodyCrudOperation_Price = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    ParsedBodyCrudOperation_Stock = table.Column<int>(type: "int", nullable: true),
                    ParsedBody_Message = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParsedBody_ReadableMessage = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Guid primary key with no database default, so each row's Id must come from
                    // the inserting code.
                    table.PrimaryKey("PK_ConnectorProcessingError", x => x.Id);
                });

            // Rows use a Guid key supplied by the application. AddedTimeToIxnoriaServer and the
            // destination category are required for every queued e-mail.
            migrationBuilder.CreateTable(
                name: "email_sender",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AddedTimeToIxnoriaServer = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DestinationEmailAddressCategoryType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_email_sender", x => x.Id);
                });

            // Message is limited to 2048 characters by both its nvarchar(2048) type and maxLength.
            // LogLevel is stored as a plain int, so the database does not restrict which levels
            // appear.
            migrationBuilder.CreateTable(
                name: "log",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DateOfOccurrence = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "date_of_occurrence"),
                    LogLevel = table.Column<int>(type: "int", nullable: false, comment: "log_level"),
                    Message = table.Column<string>(type: "nvarchar(2048)", maxLength: 2048, nullable: false, comment: "message")
                },
                constraints: table =>
                {
                    // Guid key with no database default, as in the other Guid-keyed tables.
                    table.PrimaryKey("PK_log", x => x.Id);
                });

            // Holds modification metadata and two directory paths, all required.
            // UserWhoProvidedLastModificationId is a Guid with no foreign key, so the database
            // does not check it against any other table.
            migrationBuilder.CreateTable(
                name: "license",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DateOfModification = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "date_of_modification"),
                    UserWhoProvidedLastModificationId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ConnectorDirectoryPath = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "directory_path"),
                    RocketLauncherDirectoryPath = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "rocketlauncher_directory_path")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_license", x => x.Id);
                });

            // Same shape as log plus the is_archive flag, but the column names are written in
            // snake_case here, so SQL against this table must use id, date_of_occurrence,
            // log_level, message and is_archive. Unlike log, this migration creates no index on
            // its date column.
            migrationBuilder.CreateTable(
                name: "logs_in_database",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    date_of_occurrence = table.Column<DateTime>(type: "datetime2", nullable: false),
                    log_level = table.Column<int>(type: "int", nullable: false),
                    message = table.Column<string>(type: "nvarchar(2048)", maxLength: 2048, nullable: false),
                    is_archive = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The key is built on the lowercase id column declared above.
                    table.PrimaryKey("PK_logs_in_database", x => x.id);
                });

            // Detail rows that belong to one ConnectorProcessingError, created after that table
            // because the foreign key below points into it. Id is an identity column starting at
            // 1. The link to the parent is carried by the long-named Guid column;
            // ConnectorProcessingErrorId is a separate required Guid that no constraint in this
            // migration ties to anything.
            migrationBuilder.CreateTable(
                name: "ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ConnectorProcessingErrorId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Details = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    FieldError = table.Column<bool>(type: "bit", nullable: false),
                    ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key of the identity Id and the parent Guid. For example, two
                    // details under parent A with identities 1 and 2 get the keys (1, A) and (2,
                    // A). Because the identity already gives each row its own Id, putting the
                    // parent column in the key does not change which rows count as distinct.
                    table.PrimaryKey("PK_ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError", x => new { x.Id, x.ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId });
                    // Cascade means that deleting a ConnectorProcessingError row also deletes
                    // every detail row whose parent column holds its Id. Inserting a detail whose
                    // parent Guid matches no ConnectorProcessingError Id fails with a constraint
                    // error.
                    table.ForeignKey(
                        name: "FK_ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError_ConnectorProcessingError_ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId",
                        column: x => x.ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId,
                        principalTable: "ConnectorProcessingError",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Only Id and ProductPrice are required; the dates, response values, counts and
            // CodeType1 are nullable, so a row can be saved with any of them unset. ProductPrice
            // uses decimal(18,2) like the price in ConnectorProcessingError, so 19.999 is stored
            // with only two decimal places.
            migrationBuilder.CreateTable(
                name: "ProductRedisElement",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IxnoriaId = table.Column<int>(type: "int", nullable: true, comment: "ixnoria_id"),
                    DateOfRealModificationProductInZusilla = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DateOfRealAddingProductInZusilla = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ProductPrice = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ResponseAssignmentToProduct = table.Column<bool>(type: "bit", nullable: true),
                    ResponseCodeCountGreaterThanAssignedProductsCount = table.Column<int>(type: "int", nullable: true),
                    ResponseCodeTypeIsNotDigital = table.Column<int>(type: "int", nullable: true),
                    CompleteUnitCharacteristicGroupsTotalCount = table.Column<int>(type: "int", nullable: true),
                    CodeType1 = table.Column<int>(type: "int", nullable: true),
                    ProductQuantityToAdd = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Guid key with no database default, so callers supply each element's Id.
                    table.PrimaryKey("PK_ProductRedisElement", x => x.Id);
                });

            // Non-unique index on the time an e-mail was added, so several e-mails may share the
            // same timestamp. Queries that filter or sort queued e-mails by that time can seek
            // through the index instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_email_sender_AddedTimeToIxnoriaServer",
                table: "email_sender",
                column: "AddedTimeToIxnoriaServer");

            // Non-unique index on the occurrence time, so range queries over log entries by date
            // can seek instead of scanning. Several entries may have the same time.
            migrationBuilder.CreateIndex(
                name: "IX_log_DateOfOccurrence",
                table: "log",
                column: "DateOfOccurrence");

            // Indexes the foreign key column so that looking up the details of one error, and the
            // cascading delete from ConnectorProcessingError, can seek instead of scanning. The
            // composite primary key starts with Id, so it cannot serve lookups by the parent
            // column alone.
            migrationBuilder.CreateIndex(
                name: "IX_ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError_ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId",
                table: "ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError",
                column: "ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes all eight tables that Up created, and every row in them is lost.
            // Dropping a table also removes its indexes, so no DropIndex calls are needed. Tables
            // that take part in no foreign key, such as configuration, can be dropped in any
            // position.
            migrationBuilder.DropTable(
                name: "configuration");

            // Must come before the ConnectorProcessingError drop, because SQL Server refuses to
            // drop a table that a foreign key still references.
            migrationBuilder.DropTable(
                name: "ConnectorProcessingErrorEntityParsedUnitResponseBodyCrudOperationsControllerError");

            // Independent table, and its time index is removed with it.
            migrationBuilder.DropTable(
                name: "email_sender");

            // Independent table, and its DateOfOccurrence index goes with it.
            migrationBuilder.DropTable(
                name: "log");

            // Independent table with no foreign keys either way.
            migrationBuilder.DropTable(
                name: "license");

            // Independent table with no foreign keys either way.
            migrationBuilder.DropTable(
                name: "logs_in_database");

            // Independent table; nothing references it, and it references no other table.
            migrationBuilder.DropTable(
                name: "ProductRedisElement");

            // Dropped last, once the detail table that referenced it no longer exists.
            migrationBuilder.DropTable(
                name: "ConnectorProcessingError");
        }
    }
}
