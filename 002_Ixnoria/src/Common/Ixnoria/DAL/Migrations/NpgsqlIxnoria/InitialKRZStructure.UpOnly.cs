using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute binds this migration to NpgsqlIxnoriaContext, so the migration tools
    /// only apply it through that context. The Migration id is stored in the history table and
    /// sorts by its timestamp prefix, so changing it after it has been applied makes it look like a
    /// new, unapplied migration.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230710104451_InitialKRZStructure")]
    public class InitialKRZStructure : Migration
    {
        /// <summary>
        /// Steps run in order: schema, tables, seed rows, indexes. Seed rows must come after their
        /// tables, and the flag rows must come before the phrase rows that reference them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every table below is created in "krz", so the schema has to exist before the first
            // CreateTable. EnsureSchema does nothing if the schema is already there.
            migrationBuilder.EnsureSchema(
                name: "krz");

            // The id columns here and in the other tables are IDENTITY BY DEFAULT, so an insert
            // may supply its own id, as the seed data below does. In PostgreSQL an explicit id
            // does not advance the identity sequence, so a later insert that relies on generated
            // ids takes its numbers from the sequence alone, regardless of the seeded ids.
            migrationBuilder.CreateTable(
                name: "Contacts",
                columns: table => new
                                  {
                                      Id      = table.Column<int>(name: "id", type: "integer",                               nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Name    = table.Column<string>(name: "name", type: "character varying(80)", maxLength: 80, nullable: false),
                                      Address = table.Column<string>(name: "address", type: "character varying(85)", maxLength: 85, nullable: true),
                                      City    = table.Column<string>(name: "city", type: "character varying(30)", maxLength: 30, nullable: true),
                                      Country = table.Column<string>(name: "country", type: "character varying(20)", maxLength: 20, nullable: true),
                                      Phone   = table.Column<string>(name: "phone", type: "character varying(24)", maxLength: 24, nullable: true),
                                      Email   = table.Column<string>(name: "email", type: "character varying(50)", maxLength: 50, nullable: true)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_Contacts", x => x.Id); });

            // The category column has no constraint or lookup table here; the seed rows use only 1
            // (ids 1 to 12) and 2 (ids 13 to 29).
            migrationBuilder.CreateTable(
                name: "FlagTicketes",
                columns: table => new
                                  {
                                      Id       = table.Column<int>(name: "id", type: "integer",                              nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Category = table.Column<int>(name: "category", type: "integer", nullable: false),
                                      Name     = table.Column<string>(name: "name", type: "character varying(20)", maxLength: 20, nullable: false)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_FlagTicketes", x => x.Id); });

            // Each boolean column is NOT NULL with no default, so every insert must give all nine
            // flags explicitly.
            migrationBuilder.CreateTable(
                name: "ReceiptStatuses",
                columns: table => new
                                  {
                                      Id         = table.Column<int>(name: "id", type: "integer",                                    nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Category   = table.Column<int>(name: "category", type: "integer", nullable: false),
                                      Status     = table.Column<string>(name: "status", type: "character varying(100)", maxLength: 100, nullable: false),
                                      Defect     = table.Column<bool>(name: "defect", type: "boolean", nullable: false),
                                      Financial  = table.Column<bool>(name: "financial", type: "boolean", nullable: false),
                                      LineMainten = table.Column<bool>(name: "line.mainten", type: "boolean", nullable: false),
                                      Sprzet     = table.Column<bool>(name: "sprzet", type: "boolean", nullable: false),
                                      Blocking   = table.Column<bool>(name: "blocking", type: "boolean", nullable: false),
                                      Destroyed  = table.Column<bool>(name: "destroyed", type: "boolean", nullable: false),
                                      DataDevices = table.Column<bool>(name: "data_devices", type: "boolean", nullable: false),
                                      Avionic    = table.Column<bool>(name: "avionic", type: "boolean", nullable: false),
                                      Miscellaneous = table.Column<bool>(name: "miscellaneous", type: "boolean", nullable: false)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_ReceiptStatuses", x => x.Id); });

            // Description is the only nullable text here, so a row may hold just an id.
            migrationBuilder.CreateTable(
                name: "CategoryRemarks",
                columns: table => new
                                  {
                                      Id          = table.Column<int>(name: "id", type: "integer",                              nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Description = table.Column<string>(name: "description", type: "character varying(350)", maxLength: 350, nullable: true)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_CategoryRemarks", x => x.Id); });

            // The seed rows below start at id 0. That works only because IDENTITY BY DEFAULT
            // accepts explicit values; a generated id would not normally be 0.
            migrationBuilder.CreateTable(
                name: "FlightDutyReasons",
                columns: table => new
                                  {
                                      Id      = table.Column<int>(name: "id", type: "integer",                             nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Reason  = table.Column<string>(name: "reason", type: "character varying(80)", maxLength: 80, nullable: false)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_FlightDutyReasons", x => x.Id); });

            // flag_ticket_id is NOT NULL, so every phrase must belong to exactly one FlagTicketes
            // row.
            migrationBuilder.CreateTable(
                name: "SpecialAttentionPhrases",
                columns: table => new
                                  {
                                      Id           = table.Column<int>(name: "id", type: "integer",                             nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Name         = table.Column<string>(name: "name", type: "character varying(64)", maxLength: 64, nullable: false),
                                      FlagTicketId = table.Column<int>(name: "flag_ticket_id", type: "integer", nullable: false)
                                  },
                schema: "krz",
                constraints: table =>
                             {
                                 // The key is named explicitly, so a rename must also change any
                                 // code or script that uses "PK_SpecialAttentionPhrases".
                                 table.PrimaryKey("PK_SpecialAttentionPhrases", x => x.Id);
                                 // Restrict makes PostgreSQL reject deleting a FlagTicketes row
                                 // while any phrase still points to it. Phrases have to be moved
                                 // or deleted first. Nothing cascades.
                                 table.ForeignKey(
                                     name: "FK_SpecialAttentionPhrases_FlagTicketes_flag_ticket_id",
                                     column: x => x.FlagTicketId,
                                     principalSchema: "krz",
                                     principalTable: "FlagTicketes",
                                     principalColumn: "id",
                                     onDelete: ReferentialAction.Restrict);
                             });

            // Only name is required text. name_eng is unbounded "text", while the other strings
            // keep their varchar limits, which are checked on insert and fail rather than
            // truncate.
            migrationBuilder.CreateTable(
                name: "Remarks",
                columns: table => new
                                  {
                                      Id         = table.Column<int>(name: "id", type: "integer",                              nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                      Category   = table.Column<int>(name: "category", type: "integer", nullable: false),
                                      NameEng    = table.Column<string>(name: "name_eng", type: "text",                                 nullable: true),
                                      Name       = table.Column<string>(name: "name", type: "character varying(300)", maxLength: 300, nullable: false),
                                      NameJap    = table.Column<string>(name: "name_jap", type: "character varying(155)", maxLength: 155, nullable: true),
                                      Status     = table.Column<string>(name: "status", type: "character varying(20)", maxLength: 20, nullable: true),
                                      Remarks    = table.Column<string>(name: "remarks", type: "character varying(300)", maxLength: 300, nullable: true),
                                      Sqz        = table.Column<bool>(name: "sqz", type: "boolean", nullable: false)
                                  },
                schema: "krz",
                constraints: table => { table.PrimaryKey("PK_Remarks", x => x.Id); });

            // These ids are fixed values that other rows or code may match on, so changing them
            // here changes what those values point to.
            migrationBuilder.InsertData(
                schema: "krz",
                table: "FlightDutyReasons",
                columns: new[] { "id", "reason" },
                values: new object[,]
                        {
                            { 0, "Reason 0" },
                            { 1, "Reason 1" },
                            { 2, "Reason 2" }
                        });

            // These rows must be inserted before SpecialAttentionPhrases, because the foreign key
            // is checked on each phrase insert. Ids 1 to 29 form the full set that phrases may
            // reference.
            migrationBuilder.InsertData(
                schema: "krz",
                table: "FlagTicketes",
                columns: new[] { "id", "category", "name" },
                values: new object[,]
                        {
                            { 1, 1, "Flag 1" },
                            { 2, 1, "Flag 2" },
                            { 3, 1, "Flag 3" },
                            { 4, 1, "Flag 4" },
                            { 5, 1, "Flag 5" },
                            { 6, 1, "Flag 6" },
                            { 7, 1, "Flag 7" },
                            { 8, 1, "Flag 8" },
                            { 9, 1, "Flag 9" },
                            { 10, 1, "Flag 10" },
                            { 11, 1, "Flag 11" },
                            { 12, 1, "Flag 12" },
                            { 13, 2, "Flag 13" },
                            { 14, 2, "Flag 14" },
                            { 15, 2, "Flag 15" },
                            { 16, 2, "Flag 16" },
                            { 17, 2, "Flag 17" },
                            { 18, 2, "Flag 18" },
                            { 19, 2, "Flag 19" },
                            { 20, 2, "Flag 20" },
                            { 21, 2, "Flag 21" },
                            { 22, 2, "Flag 22" },
                            { 23, 2, "Flag 23" },
                            { 24, 2, "Flag 24" },
                            { 25, 2, "Flag 25" },
                            { 26, 2, "Flag 26" },
                            { 27, 2, "Flag 27" },
                            { 28, 2, "Flag 28" },
                            { 29, 2, "Flag 29" }
                        });

            // Every flag_ticket_id used here is between 1 and 29, and each one must exist in the
            // FlagTicketes seed above. For example, a phrase pointing to 30 would make the whole
            // insert fail with a foreign-key error. Flag 16 has no phrases, and flags 25 and 26
            // have the most (18 and 17).
            migrationBuilder.InsertData(
                schema: "krz",
                table: "SpecialAttentionPhrases",
                columns: new[] { "id", "name", "flag_ticket_id" },
                values: new object[,]
                        {
                            { 1, "Phrase 1", 1 },
                            { 2, "Phrase 2", 1 },
                            { 3, "Phrase 3", 1 },
                            { 4, "Phrase 4", 1 },
                            { 5, "Phrase 5", 1 },
                            { 6, "Phrase 6", 2 },
                            { 7, "Phrase 7", 2 },
                            { 8, "Phrase 8", 2 },
                            { 9, "Phrase 9", 2 },
                            { 10, "Phrase 10", 2 },
                            { 11, "Phrase 11", 3 },
                            { 12, "Phrase 12", 3 },
                            { 13, "Phrase 13", 3 },
                            { 14, "Phrase 14", 4 },
                            { 15, "Phrase 15", 4 },
                            { 16, "Phrase 16", 4 },
                            { 17, "Phrase 17", 5 },
                            { 18, "Phrase 18", 5 },
                            { 19, "Phrase 19", 5 },
                            { 20, "Phrase 20", 5 },
                            { 21, "Phrase 21", 5 },
                            { 22, "Phrase 22", 5 },
                            { 23, "Phrase 23", 6 },
                            { 24, "Phrase 24", 6 },
                            { 25, "Phrase 25", 7 },
                            { 26, "Phrase 26", 8 },
                            { 27, "Phrase 27", 8 },
                            { 28, "Phrase 28", 8 },
                            { 29, "Phrase 29", 8 },
                            { 30, "Phrase 30", 8 },
                            { 31, "Phrase 31", 8 },
                            { 32, "Phrase 32", 8 },
                            { 33, "Phrase 33", 8 },
                            { 34, "Phrase 34", 8 },
                            { 35, "Phrase 35", 8 },
                            { 36, "Phrase 36", 8 },
                            { 37, "Phrase 37", 8 },
                            { 38, "Phrase 38", 8 },
                            { 39, "Phrase 39", 8 },
                            { 40, "Phrase 40", 8 },
                            { 41, "Phrase 41", 9 },
                            { 42, "Phrase 42", 9 },
                            { 43, "Phrase 43", 9 },
                            { 44, "Phrase 44", 9 },
                            { 45, "Phrase 45", 10 },
                            { 46, "Phrase 46", 10 },
                            { 47, "Phrase 47", 11 },
                            { 48, "Phrase 48", 11 },
                            { 49, "Phrase 49", 12 },
                            { 50, "Phrase 50", 12 },
                            { 51, "Phrase 51", 12 },
                            { 52, "Phrase 52", 13 },
                            { 53, "Phrase 53", 13 },
                            { 54, "Phrase 54", 13 },
                            { 55, "Phrase 55", 13 },
                            { 56, "Phrase 56", 14 },
                            { 57, "Phrase 57", 14 },
                            { 58, "Phrase 58", 14 },
                            { 59, "Phrase 59", 14 },
                            { 60, "Phrase 60", 14 },
                            { 61, "Phrase 61", 15 },
                            { 62, "Phrase 62", 15 },
                            { 63, "Phrase 63", 15 },
                            { 64, "Phrase 64", 15 },
                            { 65, "Phrase 65", 15 },
                            { 66, "Phrase 66", 17 },
                            { 67, "Phrase 67", 18 },
                            { 68, "Phrase 68", 18 },
                            { 69, "Phrase 69", 18 },
                            { 70, "Phrase 70", 18 },
                            { 71, "Phrase 71", 18 },
                            { 72, "Phrase 72", 18 },
                            { 73, "Phrase 73", 19 },
                            { 74, "Phrase 74", 19 },
                            { 75, "Phrase 75", 20 },
                            { 76, "Phrase 76", 20 },
                            { 77, "Phrase 77", 21 },
                            { 78, "Phrase 78", 21 },
                            { 79, "Phrase 79", 21 },
                            { 80, "Phrase 80", 21 },
                            { 81, "Phrase 81", 21 },
                            { 82, "Phrase 82", 21 },
                            { 83, "Phrase 83", 21 },
                            { 84, "Phrase 84", 21 },
                            { 85, "Phrase 85", 22 },
                            { 86, "Phrase 86", 22 },
                            { 87, "Phrase 87", 22 },
                            { 88, "Phrase 88", 22 },
                            { 89, "Phrase 89", 22 },
                            { 90, "Phrase 90", 22 },
                            { 91, "Phrase 91", 23 },
                            { 92, "Phrase 92", 23 },
                            { 93, "Phrase 93", 23 },
                            { 94, "Phrase 94", 24 },
                            { 95, "Phrase 95", 24 },
                            { 96, "Phrase 96", 24 },
                            { 97, "Phrase 97", 25 },
                            { 98, "Phrase 98", 25 },
                            { 99, "Phrase 99", 25 },
                            { 100, "Phrase 100", 25 },
                            { 101, "Phrase 101", 25 },
                            { 102, "Phrase 102", 25 },
                            { 103, "Phrase 103", 25 },
                            { 104, "Phrase 104", 25 },
                            { 105, "Phrase 105", 25 },
                            { 106, "Phrase 106", 25 },
                            { 107, "Phrase 107", 25 },
                            { 108, "Phrase 108", 25 },
                            { 109, "Phrase 109", 25 },
                            { 110, "Phrase 110", 25 },
                            { 111, "Phrase 111", 25 },
                            { 112, "Phrase 112", 25 },
                            { 113, "Phrase 113", 25 },
                            { 114, "Phrase 114", 25 },
                            { 115, "Phrase 115", 26 },
                            { 116, "Phrase 116", 26 },
                            { 117, "Phrase 117", 26 },
                            { 118, "Phrase 118", 26 },
                            { 119, "Phrase 119", 26 },
                            { 120, "Phrase 120", 26 },
                            { 121, "Phrase 121", 26 },
                            { 122, "Phrase 122", 26 },
                            { 123, "Phrase 123", 26 },
                            { 124, "Phrase 124", 26 },
                            { 125, "Phrase 125", 26 },
                            { 126, "Phrase 126", 26 },
                            { 127, "Phrase 127", 26 },
                            { 128, "Phrase 128", 26 },
                            { 129, "Phrase 129", 26 },
                            { 130, "Phrase 130", 26 },
                            { 131, "Phrase 131", 26 },
                            { 132, "Phrase 132", 27 },
                            { 133, "Phrase 133", 27 },
                            { 134, "Phrase 134", 27 },
                            { 135, "Phrase 135", 28 },
                            { 136, "Phrase 136", 28 },
                            { 137, "Phrase 137", 28 },
                            { 138, "Phrase 138", 29 },
                            { 139, "Phrase 139", 29 },
                            { 140, "Phrase 140", 29 }
                        });

            // Move each seeded identity sequence past its highest seeded id, so generated ids
            // continue after the seed rows.
            migrationBuilder.Sql(
                "SELECT setval(pg_get_serial_sequence('krz.\"FlightDutyReasons\"', 'id'), (SELECT MAX(id) FROM krz.\"FlightDutyReasons\"));" +
                "SELECT setval(pg_get_serial_sequence('krz.\"FlagTicketes\"', 'id'), (SELECT MAX(id) FROM krz.\"FlagTicketes\"));" +
                "SELECT setval(pg_get_serial_sequence('krz.\"SpecialAttentionPhrases\"', 'id'), (SELECT MAX(id) FROM krz.\"SpecialAttentionPhrases\"));");

            // The uniqueness rule is on the pair, not on either column alone. Email is nullable,
            // and PostgreSQL treats NULLs as distinct, so several rows may share a name when their
            // email is NULL. Two rows with the same name and the same non-null email are rejected.
            migrationBuilder.CreateIndex(
                name: "IX_Contacts_name_email",
                schema: "krz",
                table: "Contacts",
                columns: new[] { "name", "email" },
                unique: true);

            // This is a non-unique index used for lookups by category; any number of remarks may
            // share a category.
            migrationBuilder.CreateIndex(
                name: "IX_Remarks_category",
                schema: "krz",
                table: "Remarks",
                column: "category");

            // Status is nullable. NULL values are indexed too, and duplicates are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_Remarks_status",
                schema: "krz",
                table: "Remarks",
                column: "status");

            // Name must be unique across all remarks, whatever their category. An insert that
            // repeats a name fails, even when category or status differ.
            migrationBuilder.CreateIndex(
                name: "IX_Remarks_name",
                schema: "krz",
                table: "Remarks",
                column: "name",
                unique: true);

            // PostgreSQL does not index foreign-key columns by itself. This index serves phrase
            // lookups by flag and the Restrict check run when a FlagTicketes row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_SpecialAttentionPhrases_flag_ticket_id",
                schema: "krz",
                table: "SpecialAttentionPhrases",
                column: "flag_ticket_id");
        }
    }
}
