/*
 * An Entity Framework Core migration for SQL Server that creates two tables and seeds one of them.
 * Up creates a dictionary table keyed by an identity number and a Settings key/value table, then
 * inserts one Settings row per configuration key. Down drops both tables, which also removes the
 * seeded rows. Settings must exist before the inserts, so the CreateTable calls come first.
 */
#nullable disable
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Each builder call becomes one SQL statement,
        /// executed in the order written.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Code property is stored in a column named Date because of the name argument.
            // Columns not marked nullable reject NULL, so every insert must supply
            // IntervalOfDownloading, Date, RegistrationTime and StartTime.
            migrationBuilder.CreateTable(
                name: "IxnoriaZusillaDictionary",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IntervalOfDownloading = table.Column<short>(type: "smallint", nullable: false),
                    DictionaryGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    Code = table.Column<DateTime>(name: "Date", type: "datetime2", nullable: false),
                    RegistrationTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    StartTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    EndTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Status = table.Column<short>(type: "smallint", nullable: true),
                    Duration = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    FileName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsOperationAvailable = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Id is a smallint identity with seed 1 and step 1, so the first row gets 1
                    // and the next gets 2. Ids are generated by the database, so inserts must not
                    // supply them, and numbering stops at 32767.
                    table.PrimaryKey("PK_IxnoriaZusillaDictionary", x => x.Id);
                });

            // Settings holds one string value per named key. IsAvailableForRoot is a separate bit
            // flag stored on each row.
            migrationBuilder.CreateTable(
                name: "Settings",
                columns: table => new
                {
                    Key = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Value = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsAvailableForRoot = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Key is the primary key, so each key can appear only once. It is
                    // nvarchar(450) rather than max because SQL Server cannot index max-length
                    // columns, and 450 characters fit its 900-byte key limit.
                    table.PrimaryKey("PK_Settings", x => x.Key);
                });

            // Each InsertData call adds one row, with values matched to the columns array by
            // position. A second row with an existing key would fail on PK_Settings.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "AutoStartDownloadingDictionary", true, "True" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IxnoriaServerIpAddress", true, "192.168.10.250" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IxnoriaPassword", false, "<password>" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IxnoriaWebService", false, "http://192.168.10.250:1025/IxnoriaWS" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IxnoriaWebServiceUser", false, "zusilla" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "DevelopeIxnoriaZusillaDataConnectionString", false, "Data source=devhost.example;Initial Catalog=IxnoriaZusilla;Connect Timeout=30; User Id=jdoe; Password=<password>;" });

            // Every value is stored as text, whatever it means. Flags are saved as the strings
            // True or False, not as bits.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "ExecutableExtension", true, "xlsm" });

            // The C# escapes leave literal double quotes around the stored path, and single
            // backslashes between its parts.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "ExecutableFilePath", false, "\"C:\\Program Files\\Microsoft Office\\root\\Office16\\EXCEL.EXE\"" });

            // The doubled backslashes in the C# literal become single backslashes in the stored
            // pattern.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "InputValidationRegexPattern", true, "(.*?)(\\d{3,5})(?=.RST)" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IsBeingUsed", true, "False" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "IsCustomServerIpAddress", true, "False" });

            // Several drive letters share one row as a single semicolon-separated string.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "LetterOfDisksToRemoveAutomatically", true, "Y;Z;K" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "PackagesArchiveFilePath", false, "NotYetDeclared" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "ProductionIxnoriaZusillaDataConnectionString", false, "Data source=\"prodhost.example\";Initial Catalog=IxnoriaZusilla;Connect Timeout=30; User Id=jdoe; Password=<password>;" });

            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Key", "IsAvailableForRoot", "Value" },
                values: new object[] { "ProgramExecutablePath", false, "NotYetDeclared" });
        }

        /// <summary>
        /// Reverses Up. Dropping the tables also deletes the rows Up inserted, so no DeleteData
        /// calls are needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the two drops can run in either order.
            migrationBuilder.DropTable(
                name: "IxnoriaZusillaDictionary");

            migrationBuilder.DropTable(
                name: "Settings");
        }
    }
}
