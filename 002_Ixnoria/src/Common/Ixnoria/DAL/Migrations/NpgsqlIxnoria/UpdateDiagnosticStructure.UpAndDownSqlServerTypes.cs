/*
 * Builds the diagnostic schema for the PostgreSQL context named in the DbContext attribute. Up
 * creates four tables and fills two lookup tables with fixed rows: a catalog of closing actions,
 * and a closing-action table whose rows reuse the catalog ids. It then adds indexes, including
 * ones on the two foreign-key columns of the intervention table. Interventions are the dependent
 * rows: each points at one session and one closing action through cascading foreign keys. Down
 * removes the same four tables, dropping interventions before the tables they reference.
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
    [Migration("20230412100422_UpdateDiagnosticStructure")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateDiagnosticStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Catalog of closing actions, keyed by a smallint, so ids range up to 32767.
            // IdentityByDefaultColumn makes the key a PostgreSQL identity column that still
            // accepts explicit values, which the seed below depends on when it writes ids 1
            // through 47. IsSoftware is a plain flag with no constraint linking it to the names.
            // Example: row 1 is true and row 2 is false.
            migrationBuilder.CreateTable(
                name: "CatalogGroupClosingAction",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    InternalName = table.Column<string>(type: "text", nullable: false),
                    ExternalName = table.Column<string>(type: "text", nullable: false),
                    IsSoftware = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is declared here. No foreign key in this migration
                    // points at this table, which is why Down can drop it first.
                    table.PrimaryKey("PK_CatalogGroupClosingAction", x => x.Id);
                });

            // Closing actions referenced by interventions. The "SqlServer:Identity" annotation
            // with seed 1 and increment 1 is read only by the SQL Server provider. Under this
            // PostgreSQL context, the Npgsql annotation decides how Id is generated.
            // CatalogGroupClosingActionId has the same smallint type as the catalog key, but no
            // foreign key is declared for it. The database therefore accepts any smallint there,
            // and matching catalog ids come only from the values that are inserted.
            migrationBuilder.CreateTable(
                name: "DiagnosticClosingAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CatalogGroupClosingActionId = table.Column<short>(type: "smallint", nullable: false),
                    InternalName = table.Column<string>(type: "text", nullable: false),
                    ExternalName = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the single key column. InternalName gets a separate non-unique index
                    // after the seed rows are inserted.
                    table.PrimaryKey("PK_DiagnosticClosingAction", x => x.Id);
                });

            // Sessions that group interventions. The uuid key carries no generation annotation, so
            // every insert must supply the Guid itself. ClosedAt and ClosedAsActive are both
            // non-nullable, so a session row always has a closing time and flag, even while
            // interventions are being attached to it.
            migrationBuilder.CreateTable(
                name: "DiagnosticSession",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ClosedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ClosedAsActive = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The Guid key here is the target of
                    // DiagnosticIntervention.DiagnosticSessionId, so its type must stay uuid for
                    // that foreign key to hold.
                    table.PrimaryKey("PK_DiagnosticSession", x => x.Id);
                });

            // Each intervention belongs to exactly one session and one closing action, and both
            // foreign-key columns are non-nullable. ProblemSummary is character varying(20).
            // PostgreSQL rejects a longer string with an error instead of shortening it, unless
            // the extra characters are spaces. For example, a 21-letter summary fails the insert,
            // while 20 letters are accepted. The other text columns have no length limit, but none
            // of them may be null.
            migrationBuilder.CreateTable(
                name: "DiagnosticIntervention",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DiagnosticClosingActionId = table.Column<int>(type: "integer", nullable: false),
                    ProblemSummary = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    ProblemDescription = table.Column<string>(type: "text", nullable: false),
                    WorkDescription = table.Column<string>(type: "text", nullable: false),
                    DiagnosticSessionId = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the integer identity declared above. The two foreign keys that
                    // follow are what make this table dependent on the other two in both Up and
                    // Down.
                    table.PrimaryKey("PK_DiagnosticIntervention", x => x.Id);
                    // Cascade means that deleting a closing action deletes every intervention
                    // pointing at it. For example, removing closing action 14 removes all
                    // interventions whose DiagnosticClosingActionId is 14. The constraint name
                    // ends in "~" because PostgreSQL limits identifiers to 63 characters and EF
                    // Core shortens longer generated names this way. Any later migration must use
                    // this exact shortened name to alter or drop the constraint.
                    table.ForeignKey(
                        name: "FK_DiagnosticIntervention_DiagnosticClosingAction_Diagnostic~",
                        column: x => x.DiagnosticClosingActionId,
                        principalTable: "DiagnosticClosingAction",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a session also removes all of its interventions through this
                    // cascade, so a session can be deleted without clearing its interventions
                    // first. Like the constraint above, this name is shortened with "~" to fit
                    // PostgreSQL's identifier limit.
                    table.ForeignKey(
                        name: "FK_DiagnosticIntervention_DiagnosticSession_DiagnosticSession~",
                        column: x => x.DiagnosticSessionId,
                        principalTable: "DiagnosticSession",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds 47 catalog rows with explicit ids 1 to 47, which the identity-by-default
            // column allows. Every row has the same UTC CreatedAt value. The UTC kind matches the
            // timestamp with time zone column type. InternalName prefixes the ExternalName with a
            // group label. For example, row 5 has ExternalName "Naprawa drukarki" and InternalName
            // "Drukarka - Naprawa drukarki". Several rows share an ExternalName, and some share an
            // InternalName as well: rows 14, 27 and 29 all have the same pair.
            migrationBuilder.InsertData(
                table: "CatalogGroupClosingAction",
                columns: new[] { "Id", "CreatedAt", "ExternalName", "InternalName", "IsSoftware" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa oprogramowania", "Eprolab - Naprawa oprogramowania", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa hardware'u", "PC - Naprawa hardware'u", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa barscanera", "PC - Naprawa barscanera", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa kasy rejestracyjnej", "Naciągarka kasowa - Naprawa kasy rejestracyjnej", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa drukarki", "Drukarka - Naprawa drukarki", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa czytnika kart", "Czytnik - Naprawa czytnika kart", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa monitora dotykowego", "Monitor dotykowy - Naprawa monitora dotykowego", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa urządzenia PINpad", "Czytnik - Naprawa urządzenia PINpad", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa drukarki paragonów", "Drukarka - Naprawa drukarki paragonów", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa wagi sklepowej", "Waga sklepowa - Naprawa wagi sklepowej", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Montaż urządzenia", "PC - Montaż urządzenia", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "PC - Wymiana na nowe urządzenie", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Monitor dotykowy - Wymiana na nowe urządzenie", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa laptopa", "Laptop - Naprawa laptopa", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa tabletu", "Tablet - Naprawa tabletu", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa czytnika HDD", "Naciągarka kasowa - Naprawa czytnika HDD", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Laptop - Wymiana na nowe urządzenie", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Tablet - Wymiana na nowe urządzenie", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa biometrii", "Czytnik - Naprawa biometrii", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa terminala płatniczego", "Czytnik - Naprawa terminala płatniczego", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Waga sklepowa - Wymiana na nowe urządzenie", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa naciągarki kasowej", "Naciągarka kasowa - Naprawa naciągarki kasowej", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Instalacja oprogramowania", "Eprolab - Instalacja oprogramowania", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Serwisowanie urządzenie", "PC - Serwisowanie urządzenie", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Waga sklepowa - Wymiana na nowe urządzenie", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa urządzenia", "Pozostałe - Naprawa urządzenia", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa urządzenia", "Niezarejestrowana usterka - Naprawa urządzenia", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa węzła płatniczego", "Czytnik - Naprawa węzła płatniczego", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana oprogramowania", "Eprolab - Wymiana oprogramowania", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa terminala do rezerwacji", "Czytnik - Naprawa terminala do rezerwacji", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa terminala do rezerwacji", "Kiosk - Naprawa terminala do rezerwacji", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Kiosk - Wymiana na nowe urządzenie", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Aktualizacja oprogramowania ePro-Lab", "Wspólne - Aktualizacja oprogramowania ePro-Lab", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Serwisowanie urządzenia", "Naciągarka kasowa - Serwisowanie urządzenia", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "PC - Wymiana na nowe urządzenie", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wymiana na nowe urządzenie", "Tablet - Wymiana na nowe urządzenie", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Aktualizacja oprogramowania", "Eprolab - Aktualizacja oprogramowania", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa wagi", "Waga sklepowa - Naprawa wagi", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa czytnika HDD", "PC - Naprawa czytnika HDD", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naprawa naciągarki kasowej", "PC - Naprawa naciągarki kasowej", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Sprawdzenie i czyszczenie", "Wspólne - Prewencyjna konserwacja", true }
                });

            // Seeds the closing actions in five InsertData batches. Together the batches write 46
            // rows, and each row reuses its catalog row's id as both Id and
            // CatalogGroupClosingActionId and copies both names. Catalog id 6 is the only one with
            // no closing-action row. This first batch holds the four rows whose InternalName
            // starts with the software group label: ids 1, 25, 35 and 43.
            migrationBuilder.InsertData(
                table: "DiagnosticClosingAction",
                columns: new[] { "Id", "CatalogGroupClosingActionId", "ExternalName", "InternalName" },
                values: new object[,]
                {
                    { 1, (short)1, "Naprawa oprogramowania", "Eprolab - Naprawa oprogramowania" },
                    { 25, (short)25, "Instalacja oprogramowania", "Eprolab - Instalacja oprogramowania" },
                    { 35, (short)35, "Wymiana oprogramowania", "Eprolab - Wymiana oprogramowania" },
                    { 43, (short)43, "Aktualizacja oprogramowania", "Eprolab - Aktualizacja oprogramowania" }
                });

            // Second batch: five printer rows and five PC rows, ten in all. Ids appear out of
            // numeric order. Because every row gives its Id explicitly, the order of rows inside
            // or across batches does not change the stored keys. For example, row 26 is stored
            // with Id 26 whatever its position here. Ids 14, 27 and 29 carry identical names, and
            // so do catalog rows 14, 27 and 29.
            migrationBuilder.InsertData(
                table: "DiagnosticClosingAction",
                columns: new[] { "Id", "CatalogGroupClosingActionId", "ExternalName", "InternalName" },
                values: new object[,]
                {
                    { 5, (short)5, "Naprawa drukarki", "Drukarka - Naprawa drukarki" },
                    { 9, (short)9, "Naprawa drukarki paragonów", "Drukarka - Naprawa drukarki paragonów" },
                    { 14, (short)14, "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie" },
                    { 27, (short)27, "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie" },
                    { 29, (short)29, "Wymiana na nowe urządzenie", "Drukarka - Wymiana na nowe urządzenie" },
                    { 2, (short)2, "Naprawa hardware'u", "PC - Naprawa hardware'u" },
                    { 3, (short)3, "Naprawa barscanera", "PC - Naprawa barscanera" },
                    { 11, (short)11, "Montaż urządzenia", "PC - Montaż urządzenia" },
                    { 12, (short)12, "Wymiana na nowe urządzenie", "PC - Wymiana na nowe urządzenie" },
                    { 26, (short)26, "Serwisowanie urządzenie", "PC - Serwisowanie urządzenie" }
                });

            // Third batch of eleven rows covering the remaining PC rows, the register-group rows
            // and part of the reader group. For example, rows 15 and 28 have identical names but
            // stay separate actions with their own ids. An intervention that references 15 is
            // therefore unaffected if 28 is deleted, and cascade removes only the interventions
            // pointing at the deleted id.
            migrationBuilder.InsertData(
                table: "DiagnosticClosingAction",
                columns: new[] { "Id", "CatalogGroupClosingActionId", "ExternalName", "InternalName" },
                values: new object[,]
                {
                    { 41, (short)41, "Wymiana na nowe urządzenie", "PC - Wymiana na nowe urządzenie" },
                    { 45, (short)45, "Naprawa czytnika HDD", "PC - Naprawa czytnika HDD" },
                    { 46, (short)46, "Naprawa naciągarki kasowej", "PC - Naprawa naciągarki kasowej" },
                    { 4, (short)4, "Naprawa kasy rejestracyjnej", "Naciągarka kasowa - Naprawa kasy rejestracyjnej" },
                    { 18, (short)18, "Naprawa czytnika HDD", "Naciągarka kasowa - Naprawa czytnika HDD" },
                    { 24, (short)24, "Naprawa naciągarki kasowej", "Naciągarka kasowa - Naprawa naciągarki kasowej" },
                    { 40, (short)40, "Serwisowanie urządzenia", "Naciągarka kasowa - Serwisowanie urządzenia" },
                    { 15, (short)15, "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie" },
                    { 21, (short)21, "Naprawa biometrii", "Czytnik - Naprawa biometrii" },
                    { 22, (short)22, "Naprawa terminala płatniczego", "Czytnik - Naprawa terminala płatniczego" },
                    { 28, (short)28, "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie" }
                });

            // Fourth batch of ten rows: the rest of the reader group, touch monitor, tablet and
            // the first laptop row. Row 8 has the reader group prefix in its InternalName even
            // though its ExternalName names a PINpad device; the values are copied from catalog
            // row 8 unchanged.
            migrationBuilder.InsertData(
                table: "DiagnosticClosingAction",
                columns: new[] { "Id", "CatalogGroupClosingActionId", "ExternalName", "InternalName" },
                values: new object[,]
                {
                    { 31, (short)31, "Wymiana na nowe urządzenie", "Czytnik - Wymiana na nowe urządzenie" },
                    { 34, (short)34, "Naprawa węzła płatniczego", "Czytnik - Naprawa węzła płatniczego" },
                    { 36, (short)36, "Naprawa terminala do rezerwacji", "Czytnik - Naprawa terminala do rezerwacji" },
                    { 7, (short)7, "Naprawa monitora dotykowego", "Monitor dotykowy - Naprawa monitora dotykowego" },
                    { 13, (short)13, "Wymiana na nowe urządzenie", "Monitor dotykowy - Wymiana na nowe urządzenie" },
                    { 8, (short)8, "Naprawa urządzenia PINpad", "Czytnik - Naprawa urządzenia PINpad" },
                    { 17, (short)17, "Naprawa tabletu", "Tablet - Naprawa tabletu" },
                    { 20, (short)20, "Wymiana na nowe urządzenie", "Tablet - Wymiana na nowe urządzenie" },
                    { 42, (short)42, "Wymiana na nowe urządzenie", "Tablet - Wymiana na nowe urządzenie" },
                    { 16, (short)16, "Naprawa laptopa", "Laptop - Naprawa laptopa" }
                });

            // Fifth and last batch of eleven rows: the second laptop row, scale, kiosk, shared and
            // other-group rows. Row 47 keeps different ExternalName and InternalName wording
            // ("Sprawdzenie i czyszczenie" versus "Wspólne - Prewencyjna konserwacja"), exactly as
            // in catalog row 47. After this batch, 46 of the 47 catalog ids have a matching
            // closing action.
            migrationBuilder.InsertData(
                table: "DiagnosticClosingAction",
                columns: new[] { "Id", "CatalogGroupClosingActionId", "ExternalName", "InternalName" },
                values: new object[,]
                {
                    { 19, (short)19, "Wymiana na nowe urządzenie", "Laptop - Wymiana na nowe urządzenie" },
                    { 33, (short)33, "Naprawa urządzenia", "Niezarejestrowana usterka - Naprawa urządzenia" },
                    { 44, (short)44, "Naprawa wagi", "Waga sklepowa - Naprawa wagi" },
                    { 10, (short)10, "Naprawa wagi sklepowej", "Waga sklepowa - Naprawa wagi sklepowej" },
                    { 23, (short)23, "Wymiana na nowe urządzenie", "Waga sklepowa - Wymiana na nowe urządzenie" },
                    { 30, (short)30, "Wymiana na nowe urządzenie", "Waga sklepowa - Wymiana na nowe urządzenie" },
                    { 47, (short)47, "Sprawdzenie i czyszczenie", "Wspólne - Prewencyjna konserwacja" },
                    { 32, (short)32, "Naprawa urządzenia", "Pozostałe - Naprawa urządzenia" },
                    { 37, (short)37, "Naprawa terminala do rezerwacji", "Kiosk - Naprawa terminala do rezerwacji" },
                    { 38, (short)38, "Wymiana na nowe urządzenie", "Kiosk - Wymiana na nowe urządzenie" },
                    { 39, (short)39, "Aktualizacja oprogramowania ePro-Lab", "Wspólne - Aktualizacja oprogramowania ePro-Lab" }
                });

            // The index is created after the seed rows. Several seed rows share an InternalName,
            // so the index does not enforce uniqueness.
            migrationBuilder.CreateIndex(
                name: "IX_Diagnostic_Closing_Action_Internal_Name",
                table: "DiagnosticClosingAction",
                column: "InternalName",
                unique: false);

            // PostgreSQL does not index foreign-key columns by itself. This index supports lookups
            // of interventions by closing action, including the cascade delete that must find them
            // when a closing action is removed.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticIntervention_DiagnosticClosingActionId",
                table: "DiagnosticIntervention",
                column: "DiagnosticClosingActionId");

            // Serves the same purpose for the session foreign key: finding all interventions of
            // one session, and the cascade that deletes them along with the session.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticIntervention_DiagnosticSessionId",
                table: "DiagnosticIntervention",
                column: "DiagnosticSessionId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nothing in this migration references the catalog table, so it can be dropped first.
            // Its seed rows go with it. The closing-action rows still hold catalog ids in
            // CatalogGroupClosingActionId at this point, but no constraint stops the drop.
            migrationBuilder.DropTable(
                name: "CatalogGroupClosingAction");

            // Interventions are dropped next because they hold both foreign keys. Dropping the
            // table also drops those constraints and its two foreign-key indexes. That makes the
            // referenced closing-action and session tables free to drop.
            migrationBuilder.DropTable(
                name: "DiagnosticIntervention");

            // This drop is only possible after DiagnosticIntervention is gone. Dropping the table
            // also removes its InternalName index and seed rows.
            migrationBuilder.DropTable(
                name: "DiagnosticClosingAction");

            // The session table is dropped last, once no intervention foreign key points at it.
            // Any session rows still stored are lost along with the table.
            migrationBuilder.DropTable(
                name: "DiagnosticSession");
        }
    }
}
