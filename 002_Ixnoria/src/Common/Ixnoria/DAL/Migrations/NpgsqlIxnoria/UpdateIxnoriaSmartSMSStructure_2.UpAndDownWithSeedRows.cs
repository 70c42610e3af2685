/*
 * Creates two PostgreSQL lookup tables, SmsStatuses and SmsTypes, and fills them with fixed seed
 * rows. Down reverses the schema change. Up must create each table before inserting into it, and
 * the seed rows carry explicit IDs rather than taking them from the identity sequence. The
 * DbContext attribute binds the migration to NpgsqlIxnoriaContext, and EF Core orders it among
 * that context's migrations by its migration ID. Down drops both tables, which discards the seeded
 * rows with them, so running Up again after Down recreates the same data.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is a smallint identity column generated BY DEFAULT rather than ALWAYS, which is
            // why the InsertData call below can supply its own ID values without PostgreSQL
            // rejecting them. Every column is non-nullable, so each insert must provide all five
            // values, as the seed rows do.
            migrationBuilder.CreateTable(
                name: "SmsStatuses",
                columns: table => new
                {
                    ID = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("Npgsql:IdentitySequenceOptions", "'1', '1', '', '', 'False', '1'"),
                    LastUpdate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    NameEn = table.Column<string>(type: "character varying(50)", nullable: false),
                    NamePl = table.Column<string>(type: "character varying(50)", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on ID is the only constraint, and NameEn and NamePl carry no
                    // uniqueness rule. The seed can therefore hold repeated names, such as
                    // NotDelivered at IDs 7 and 14, and code reading this table has to identify a
                    // status by ID rather than by name.
                    table.PrimaryKey("PK_SmsStatuses", x => x.ID);
                });

            // SmsTypes follows the same pattern as SmsStatuses but keys on a four-byte integer
            // identity instead of smallint. Description is its only text column, required and
            // capped at 50 characters by the column type.
            migrationBuilder.CreateTable(
                name: "SmsTypes",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("Npgsql:IdentitySequenceOptions", "'1', '1', '', '', 'False', '1'"),
                    Description = table.Column<string>(type: "character varying(50)", nullable: false),
                    LastUpdate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // No foreign key links SmsTypes to SmsStatuses here, so the two tables are
                    // independent and can be created, filled and dropped in either order.
                    table.PrimaryKey("PK_SmsTypes", x => x.ID);
                });

            // Inserts 47 statuses with explicit IDs 1 through 47. The (short) casts make each ID
            // value match the smallint column's CLR type. Rows flagged IsDeleted true are still
            // inserted, so the flag does not keep a row out of the table. Example: Rejected
            // appears at IDs 11 and 17 with false and again at 43 with true. Every row gets the
            // same LastUpdate value with DateTimeKind.Utc, matching the timestamp with time zone
            // column type.
            migrationBuilder.InsertData(
                table: "SmsStatuses",
                columns: new[] { "ID", "IsDeleted", "LastUpdate", "NameEn", "NamePl" },
                values: new object[,]
                {
                    { (short)1, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Complete", "Wykonane" },
                    { (short)2, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InProgress", "Realizowane" },
                    { (short)3, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ReadyToSend", "Gotowe do wysłania" },
                    { (short)4, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotReady", "Nie gotowe" },
                    { (short)5, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotSending", "Nie wysłano" },
                    { (short)6, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Delivered", "Dostarczone" },
                    { (short)7, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotDelivered", "Niedostarczone" },
                    { (short)8, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Queued", "W kolejce" },
                    { (short)9, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Accepted", "Przyjęte" },
                    { (short)10, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Transmitted", "Przekazane" },
                    { (short)11, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Rejected", "Odrzucone" },
                    { (short)12, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ValidationError", "Błąd walidacji" },
                    { (short)13, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnsupportedTransactionID", "Nieobsługiwany typ komunikatu" },
                    { (short)14, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotDelivered", "Niedostarczone" },
                    { (short)15, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Delivered", "Dostarczone" },
                    { (short)16, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Accepted", "Przyjęte" },
                    { (short)17, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Rejected", "Odrzucone" },
                    { (short)18, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Transmitted", "Przekazane" },
                    { (short)19, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Pending", "Oczekujące" },
                    { (short)20, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Final", "Zakończone" },
                    { (short)21, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotReady", "Nie gotowe" },
                    { (short)22, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ReadyToSend", "Gotowe do wysłania" },
                    { (short)23, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Invalid", "Niepoprawne" },
                    { (short)24, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotSending", "Nie wysłano" },
                    { (short)25, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Missing", "Brakujące" },
                    { (short)26, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotInDatabase", "Nie ma w bazie" },
                    { (short)27, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DuplicatedExternalNumberWhenProcessing", "External number jest już podczas procesowania" },
                    { (short)28, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SerialIDAlreadyUsed", "SerialID już użyte" },
                    { (short)29, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ValidationError", "Błąd walidacji" },
                    { (short)30, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "VirusError", "Błąd związany z obecnością wirusa" },
                    { (short)31, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DuplicatedExternalNumberSerialIDInOneTransaction", "Dwa takie same external number lub external serial number w tej samej transakcji" },
                    { (short)32, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotSent", "Nie wysłano" },
                    { (short)33, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DuplicatedExternalNumber", "Duplikat external number" },
                    { (short)34, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InVirusCheck", "Plik jest pod sprawdza wirusów" },
                    { (short)35, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UncompleteVirusCheck", "Skanowanie antywirusowe nie zostało zakończone" },
                    { (short)36, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Received", "Odebrane" },
                    { (short)37, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotSent", "Nie wysłano" },
                    { (short)38, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NoPermissionForTemplateID", "Brak uprawnienia dla templateID" },
                    { (short)39, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "VirusError", "Wirus w pliku" },
                    { (short)40, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Received", "Odebrane" },
                    { (short)41, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Final", "Zakończone" },
                    { (short)42, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Failed", "Niepowodzenie" },
                    { (short)43, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Rejected", "Odrzucone" },
                    { (short)44, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Unknown", "Nieznany" },
                    { (short)45, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Completed", "Ukończone" },
                    { (short)46, false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "InProgress", "W trakcie realizacji" },
                    { (short)47, true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WithoutDeliveryReport", "Wysłane bez raportu o wysyłce" }
                });

            // Inserts six types with IDs 1 to 6, written as plain int literals to match the
            // integer column; only ID 4 is flagged IsDeleted. The columns array lists Description
            // before IsDeleted and LastUpdate, which differs from the table definition. InsertData
            // pairs each value with the name at the same position in that array, not with the
            // table's column order.
            migrationBuilder.InsertData(
                table: "SmsTypes",
                columns: new[] { "ID", "Description", "IsDeleted", "LastUpdate" },
                values: new object[,]
                {
                    { 1, "List", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 2, "Alert", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 3, "TwoWaySMS", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 4, "Bulletin", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 5, "Service", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 6, "TypeABC", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops SmsStatuses together with its seed rows, so Down needs no separate DeleteData
            // step. PostgreSQL refuses a plain DROP TABLE while a foreign key elsewhere still
            // points at the table. Any such reference added later would have to be removed before
            // this step can succeed.
            migrationBuilder.DropTable(
                name: "SmsStatuses");

            // Drops SmsTypes last. Because nothing in this migration links it to SmsStatuses,
            // swapping the two DropTable calls would give the same result.
            migrationBuilder.DropTable(
                name: "SmsTypes");
        }
    }
}
