/*
 * Creates an errorcodes table, seeds it with 47 fixed rows (ids 1 to 47), and creates an empty
 * patterns table. Each table takes its primary key from an identity column. Two private helpers
 * describe the same two tables through string-named shadow properties on a non-generic
 * EntityTypeBuilder, mapping each property to the column name that CreateTable produces.
 * ConfigureErrorCodes repeats the 47 seed rows as HasData. For the EF model and the generated
 * schema to agree, column names, column types and seed values have to stay in step between the
 * CreateTable/InsertData calls and these helpers.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The anonymous type's member names, such as createdate and islogged, are only handles
            // for the constraints lambda. The name: argument sets the real column, so the database
            // gets created_date and is_logged, while members without name: keep their own name.
            // The smallint key caps ids at 32767. IdentityByDefaultColumn lets an insert supply
            // its own id, as the seed rows below do, or otherwise take the next value from the
            // identity sequence.
            migrationBuilder.CreateTable(
                name: "errorcodes",
                columns: table => new
                {
                    id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    createdate = table.Column<DateTime>(name: "created_date", type: "timestamp without time zone", nullable: false),
                    name = table.Column<string>(type: "character varying", nullable: false),
                    description = table.Column<string>(type: "character varying", nullable: false),
                    islogged = table.Column<bool>(name: "is_logged", type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // x.id refers to the anonymous member above, not to a column name. As the
                    // primary key, it also forces every seed id below to be distinct, so a
                    // repeated id would make the insert fail.
                    table.PrimaryKey("pk_errorcodes", x => x.id);
                });

          // The columns array uses database column names (created_date, is_logged), not the
          // anonymous member names. Each row of the object[,] lists its values in that same order,
          // so row 2 writes 2 to id and false to is_logged. The (short) casts keep each id's CLR
          // type equal to the smallint column's short instead of a boxed int. Every row carries
          // the same UTC timestamp. Only id is keyed, so rows 1 and 29 can share a name.
          migrationBuilder.InsertData(
            table: "errorcodes",
            columns: new[] { "id", "created_date", "name", "description", "is_logged" },
            values: new object[,]
            {
              { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnknownInternalServerError", "Unknown internal server occurred.", true },
              { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ForbiddenAction", "This action is forbidden.", false },
              { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ExternalWSError", "External Web Service request has failed.", false },
              { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ExternalDbError", "External database request has failed.", false },
              { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidResponse", "Response is invalid.", false },
              { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AlreadyPerformed", "This action is already performed.", false },
              { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotYetPerformed", "This action is not yet performed.", false },
              { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InterruptedProceeding", "Proceeding has been interrupted.", false },
              { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ModuleNotAccessible", "Module is not accessible.", false },
              { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ObjectDisposed", "Object Disposed error has been occurred.", false },
              { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NoInternetAccess", "Internet Access is not available.", false },
              { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ItemNotFound", "Requested element has not been found.", true },
              { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WrongSignature", "Element signature is wrong.", true },
              { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ExistingItem", "Item is already existing in the database.", true },
              { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NetworkIOError", "Network I/O error has been occurred.", true },
              { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "CaughtException", "Exception type has been caught.", false },
              { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnauthorizedAccess", "Unauthorized Access.", false },
              { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidCredentials", "Credentials are invalid.", false },
              { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnexpectedResponse", "Response has not been expected.", true },
              { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidArgument", "Argument is invalid.", true },
              { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AlreadyEmpty", "Item list is already empty.", false },
              { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotFoundService", "Service is not found.", false },
              { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidJson", "Json is invalid.", true },
              { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "HttpRequestError", "Unable to obtain data from Http call.", false },
              { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AlreadyExistingDeviceCode", "Device with given code already exists.", false },
              { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NoChargingDAEDeviceOnWork", "No charging device for Direct Asynchrous Event is on work.", true },
              { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AbsentHardReset", "Hard reset execution is absent.", true },
              { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "IndexationIsNotEnabled", "Indexation between areas and device functions is not enabled.", true },
              { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnknownInternalServerError", "Unknown internal server occurred.", true },
              { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "IncorrectCredentials", "Given credentials are incorrect.", true },
              { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NullArgument", "Argument is null.", true },
              { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ExternalServiceError", "Internal server error of External Service", false },
              { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ExternalServiceWarning", "Internal server warning of External Service", false },
              { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidData", "Values of given data are not valid", true },
              { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnsupportedEnumValue", "Enum value is not supported", true },
              { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnsupportedAction", "That action is not supported", true },
              { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DirectoryNotFoundError", "Directory not foundt", false },
              { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnknownRfid", "Given rfid tag has not been recognized", false },
              { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidMappingDataException", "Mapping of given data is invalid", true },
              { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "CorruptedJson", "Given JSON string is corrupted", true },
              { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotDefinedEnvVariables", "ENVIRONMENT VARIABLES ARE NULL", true },
              { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InitializationError", "Error during initialization.", false },
              { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "MissingArgument", "Argument is missing", true },
              { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FileNotFoundError", "File not found error", false },
              { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InvalidConfiguration", "Configuration from env is invalid", true },
              { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnsupportedConfigParam", "Config parameter is not supported", false },
              { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnknownError", "Observed error is unknown.", true }
            });

          // Creates patterns with no seed rows. Its key is integer rather than smallint, with the
          // same identity setup as errorcodes. name and content are required character varying
          // columns with no length limit. The members createdate and isenabled become the
          // created_date and is_enabled columns through name:.
          migrationBuilder.CreateTable(
            name: "patterns",
            columns: table => new
            {
              id = table.Column<int>(type: "integer", nullable: false)
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
              name = table.Column<string>(type: "character varying", nullable: false),
              content = table.Column<string>(type: "character varying", nullable: false),
              createdate = table.Column<DateTime>(name: "created_date", type: "timestamp without time zone", nullable: false),
              isenabled = table.Column<bool>(name: "is_enabled", type: "boolean", nullable: false)
            },
            constraints: table =>
            {
              // Only id is constrained, so nothing keeps name unique across patterns.
              table.PrimaryKey("pk_patterns", x => x.id);
            });

        }

        /// <summary>
        /// Declares the errorcodes model on a non-generic builder, so each property is given by
        /// string name and CLR type rather than read from an entity class. These property names are
        /// what HasData below matches on. The column names they resolve to must equal the ones
        /// CreateTable produced, or queries would target columns that don't exist.
        /// </summary>
        private static void ConfigureErrorCodes(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd plus the identity annotation mirrors the CreateTable column, so
            // the model expects the database to produce id when none is given. The smallint column
            // type has to stay in step with the (short) values in the seed rows.
            b.Property<short>("id")
                .ValueGeneratedOnAdd()
                .HasColumnType("smallint")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // The property is called createdate, but HasColumnName maps it to the created_date
            // column. HasData below must therefore name it createdate.
            b.Property<DateTime>("createdate")
                .HasColumnName("created_date")
                .HasColumnType("timestamp without time zone");

            // IsRequired mirrors nullable: false. Without it, a string shadow property is treated
            // as optional, and the model would disagree with the NOT NULL column.
            b.Property<string>("name")
                .IsRequired()
                .HasColumnType("character varying");

            // Required for the same reason as name, matching the NOT NULL description column.
            b.Property<string>("description")
                .IsRequired()
                .HasColumnType("character varying");

            // The property itself is named is_logged, and with no HasColumnName the column takes
            // that name. Because bool is a non-nullable type, it needs no IsRequired.
            b.Property<bool>("is_logged")
                .HasColumnType("boolean");

            // HasKey makes id the key, matching pk_errorcodes. HasData relies on that key to tell
            // its seed rows apart.
            b.HasKey("id");

            // The second argument is the schema the entity is placed in.
            b.ToTable("errorcodes", "public");

            // Each anonymous object must use exactly the property names declared above: createdate
            // rather than created_date, and is_logged. Each also gives its id explicitly, since
            // seed rows are identified by key. The 47 rows mirror the InsertData values in Up, so
            // changing one list needs the same change in the other to keep model and data aligned.
            b.HasData(
                new { id = (short)1, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnknownInternalServerError", description = "Unknown internal server occurred.", is_logged = true },
                new { id = (short)2, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ForbiddenAction", description = "This action is forbidden.", is_logged = false },
                new { id = (short)3, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ExternalWSError", description = "External Web Service request has failed.", is_logged = false },
                new { id = (short)4, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ExternalDbError", description = "External database request has failed.", is_logged = false },
                new { id = (short)5, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidResponse", description = "Response is invalid.", is_logged = false },
                new { id = (short)6, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "AlreadyPerformed", description = "This action is already performed.", is_logged = false },
                new { id = (short)7, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NotYetPerformed", description = "This action is not yet performed.", is_logged = false },
                new { id = (short)8, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InterruptedProceeding", description = "Proceeding has been interrupted.", is_logged = false },
                new { id = (short)9, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ModuleNotAccessible", description = "Module is not accessible.", is_logged = false },
                new { id = (short)10, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ObjectDisposed", description = "Object Disposed error has been occurred.", is_logged = false },
                new { id = (short)11, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NoInternetAccess", description = "Internet Access is not available.", is_logged = false },
                new { id = (short)12, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ItemNotFound", description = "Requested element has not been found.", is_logged = true },
                new { id = (short)13, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "WrongSignature", description = "Element signature is wrong.", is_logged = true },
                new { id = (short)14, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ExistingItem", description = "Item is already existing in the database.", is_logged = true },
                new { id = (short)15, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NetworkIOError", description = "Network I/O error has been occurred.", is_logged = true },
                new { id = (short)16, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "CaughtException", description = "Exception type has been caught.", is_logged = false },
                new { id = (short)17, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnauthorizedAccess", description = "Unauthorized Access.", is_logged = false },
                new { id = (short)18, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidCredentials", description = "Credentials are invalid.", is_logged = false },
                new { id = (short)19, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnexpectedResponse", description = "Response has not been expected.", is_logged = true },
                new { id = (short)20, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidArgument", description = "Argument is invalid.", is_logged = true },
                new { id = (short)21, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "AlreadyEmpty", description = "Item list is already empty.", is_logged = false },
                new { id = (short)22, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NotFoundService", description = "Service is not found.", is_logged = false },
                new { id = (short)23, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidJson", description = "Json is invalid.", is_logged = true },
                new { id = (short)24, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "HttpRequestError", description = "Unable to obtain data from Http call.", is_logged = false },
                new { id = (short)25, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "AlreadyExistingDeviceCode", description = "Device with given code already exists.", is_logged = false },
                new { id = (short)26, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NoChargingDAEDeviceOnWork", description = "No charging device for Direct Asynchrous Event is on work.", is_logged = true },
                new { id = (short)27, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "AbsentHardReset", description = "Hard reset execution is absent.", is_logged = true },
                new { id = (short)28, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "IndexationIsNotEnabled", description = "Indexation between areas and device functions is not enabled.", is_logged = true },
                new { id = (short)29, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnknownInternalServerError", description = "Unknown internal server occurred.", is_logged = true },
                new { id = (short)30, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "IncorrectCredentials", description = "Given credentials are incorrect.", is_logged = true },
                new { id = (short)31, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NullArgument", description = "Argument is null.", is_logged = true },
                new { id = (short)32, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ExternalServiceError", description = "Internal server error of External Service", is_logged = false },
                new { id = (short)33, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "ExternalServiceWarning", description = "Internal server warning of External Service", is_logged = false },
                new { id = (short)34, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidData", description = "Values of given data are not valid", is_logged = true },
                new { id = (short)35, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnsupportedEnumValue", description = "Enum value is not supported", is_logged = true },
                new { id = (short)36, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnsupportedAction", description = "That action is not supported", is_logged = true },
                new { id = (short)37, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "DirectoryNotFoundError", description = "Directory not foundt", is_logged = false },
                new { id = (short)38, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnknownRfid", description = "Given rfid tag has not been recognized", is_logged = false },
                new { id = (short)39, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidMappingDataException", description = "Mapping of given data is invalid", is_logged = true },
                new { id = (short)40, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "CorruptedJson", description = "Given JSON string is corrupted", is_logged = true },
                new { id = (short)41, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "NotDefinedEnvVariables", description = "ENVIRONMENT VARIABLES ARE NULL", is_logged = true },
                new { id = (short)42, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InitializationError", description = "Error during initialization.", is_logged = false },
                new { id = (short)43, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "MissingArgument", description = "Argument is missing", is_logged = true },
                new { id = (short)44, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "FileNotFoundError", description = "File not found error", is_logged = false },
                new { id = (short)45, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "InvalidConfiguration", description = "Configuration from env is invalid", is_logged = true },
                new { id = (short)46, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnsupportedConfigParam", description = "Config parameter is not supported", is_logged = false },
                new { id = (short)47, createdate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), name = "UnknownError", description = "Observed error is unknown.", is_logged = true });
        }

        /// <summary>
        /// Describes patterns the same way as errorcodes, but with an int key and no seed data.
        /// Name and Content are PascalCase properties mapped to lowercase columns, while
        /// created_date and is_enabled are named after their columns directly.
        /// </summary>
        private static void ConfigurePatterns(EntityTypeBuilder b)
        {
            // The same generated-identity setup as errorcodes.id, but on integer, so ids can reach
            // 2147483647 instead of 32767.
            b.Property<int>("id")
                .ValueGeneratedOnAdd()
                .HasColumnType("integer")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // HasColumnName maps the PascalCase property onto the lowercase name column. EF quotes
            // identifiers, so without this mapping the model would address a differently cased
            // Name column that PostgreSQL treats as a separate identifier.
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("name")
                .HasColumnType("character varying");

            // Like Name, this property is required and mapped to the lowercase content column,
            // because the quoted identifier is case-sensitive.
            b.Property<string>("Content")
                .IsRequired()
                .HasColumnName("content")
                .HasColumnType("character varying");

            // There is no HasColumnName, because the property name created_date already equals the
            // column name, unlike errorcodes, whose property is createdate.
            b.Property<DateTime>("created_date")
                .HasColumnType("timestamp without time zone");

            // Maps to the is_enabled column by its own name; being bool, it is non-nullable
            // without IsRequired.
            b.Property<bool>("is_enabled")
                .HasColumnType("boolean");

            // The key matches pk_patterns created in Up.
            b.HasKey("id");

            b.ToTable("patterns", "public");
        }
    }
}
