/*
 * Defines an Entity Framework Core migration for the PostgreSQL context NpgsqlIxnoriaContext whose
 * Up step creates four tables, seeds one of them with fixed rows and renames two columns of an
 * existing table. Each new table is built by CreateTable with a single-column primary key and is
 * then passed by name to SharedNpgsqlTableCreation. The seeded table receives explicit ids, and
 * raw SQL afterwards realigns its identity sequence, so the insert has to run before that SQL.
 * Table, key and index names come from nameof, which yields only the last identifier, so renaming
 * one of those referenced types would change the name this migration emits.
 */
using System;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <summary>
        /// The steps run top to bottom in one Up call; EF Core does not rerun it for a database
        /// whose migrations history already lists the id given in the Migration attribute, so edits
        /// here will not reach databases that already applied it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ContractorLogisticApplicationTokens
            migrationBuilder.CreateTable(
                name: nameof(Ixnoria.DAL.ContractorLogisticApplicationTokens),
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreationDate = table.Column<DateTime>(nullable: false),
                    LastUpdateDate = table.Column<DateTime>(nullable: true),
                    Minutes = table.Column<int>(nullable: false),
                    Length = table.Column<int>(nullable: false),
                    Seed = table.Column<int>(nullable: false),
                    TimeProvider = table.Column<string>(nullable: false),
                    Token = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is named PK_ plus the table identifier; Id is a Guid with no
                    // identity or default annotation, so the database generates nothing and every
                    // inserted row must carry its own Id.
                    table.PrimaryKey(
                    $"PK_{nameof(Ixnoria.DAL.ContractorLogisticApplicationTokens)}",
                        x => x.Id);
                });

            // The helper gets the same nameof string that was used for CreateTable and runs after
            // it, so the table already exists when the helper is called.
            migrationBuilder.SharedNpgsqlTableCreation(nameof(Ixnoria.DAL.ContractorLogisticApplicationTokens));

            // GeneratorTrackingNumberRangeTypes
            migrationBuilder.CreateTable(
                name: nameof(Ixnoria.DAL.GeneratorTrackingNumberRangeTypes),
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreationDate = table.Column<DateTime>(nullable: false),
                    LastUpdateDate = table.Column<DateTime>(nullable: false),
                    Deleted = table.Column<short>(nullable: false),
                    Symbol = table.Column<Guid>(nullable: false),
                    Name = table.Column<string>(nullable: true),
                    StaticCode = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Unlike the tokens table, LastUpdateDate is non-nullable here, so every
                    // insert must supply it; Deleted is stored as a short rather than a bool, and
                    // Symbol is a Guid.
                    table.PrimaryKey(
                        $"PK_{nameof(Ixnoria.DAL.GeneratorTrackingNumberRangeTypes)}",
                        x => x.Id);
                });

            // No unique flag is passed, so the index is non-unique and the database accepts
            // duplicate Symbol values; its name follows the IX_<table>_Symbol pattern.
            migrationBuilder.CreateIndex(
                name: $"IX_{nameof(Ixnoria.DAL.GeneratorTrackingNumberRangeTypes)}_Symbol",
                table: nameof(Ixnoria.DAL.GeneratorTrackingNumberRangeTypes),
                column: "Symbol");

            // Called after both the table and its Symbol index exist, with the same table name
            // string.
            migrationBuilder.SharedNpgsqlTableCreation(nameof(Ixnoria.DAL.GeneratorTrackingNumberRangeTypes));

            // MetodyWyliczaniaOplatPaloetowychMasterTypes
            migrationBuilder.CreateTable(
                name: nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes),
                columns: table => new
                {
                    Id = table.Column<short>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CreationDate = table.Column<DateTime>(nullable: false),
                    Symbol = table.Column<string>(nullable: false),
                    Value = table.Column<string>(nullable: false),
                    Enabled = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is a smallint identity generated by default, so the database accepts
                    // explicit values and generates one only when Id is omitted; smallint caps ids
                    // at 32767.
                    table.PrimaryKey(
                        $"PK_{nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes)}",
                        x => x.Id);
                });

            // Runs before InsertData, so the seed rows are written into the table only after the
            // helper has been applied to it.
            migrationBuilder.SharedNpgsqlTableCreation(nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes));

            // Seeds 47 rows with explicit Ids 1 through 47 and the same UTC CreationDate, some
            // Enabled and some not. The Symbol suffixes do not follow Id order (for example Id 5
            // holds Symbol_7 and Id 21 holds Symbol_-1), so nothing should derive one value from
            // the other. Because the identity is by default, the explicit Ids are accepted, but
            // the sequence is not advanced; after the setval below sets it to MAX(Id) = 47, the
            // next generated Id is 48.
            migrationBuilder.InsertData(
                table: nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes),
                columns: new[] { "Id", "CreationDate", "Symbol", "Value", "Enabled" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_0", "Typ - Standard", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_1", "Amerykanska", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_2", "Brakująca kwota palety", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_3", "Brakująca paleta", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_7", "Brakująca paleta (szczegółowa)", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_4", "Brakujący status", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_6", "Brakujący typ, status", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_9", "ERL HUB", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_10", "Faktura", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_13", "Filtr usunięcia", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_14", "Niestandardowa kwota centrum logistycznego", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_16", "Oddział wykonujący oraz zlecający i designowi", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_17", "Oddział wykonujący oraz zlecający oraz ERL HUB lub designowi", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_18", "Rozliczany standardowo, a numer umowy wykonuję mnożenia", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_19", "Skan banku podpisany", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_20", "SZR", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_21", "Tylko oddział wykonujący", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_22", "Typ - Standard + Statusy - skanowany oddział", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_24", "Typ - Wybrana para statusów", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_107", "Typ 0", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_-1", "Typ świadczenia", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_105", "Typ świadczenia - statusy", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_5", "Typ status zero i departamenty kurierskie", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_25", "Typ, status jakikolwiek i kurierzy dotyczący", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_8", "Typ, statusistyczny (i tylko hurtowy)", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_11", "Wysyłka cukierkowa", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_27", "Wysyłka krordazi zgłoszona", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_109", "Wysyłka kurierska bizzy zgłoszona", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_33", "Wyszukaj kontrahenta z wykonaniem", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_28", "Wzgl. na ilość kurierów tylko potencjalnie", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_106", "Zlecenie na F", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_29", "Zlecenie na F metoda startuj", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_30", "Zniszczonych X", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_12", "Zniszczonych X doke faktu", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_15", "Zniszczonych X europalety", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_26", "Zniszczonych X europalet lub X inne", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_31", "Zniszczonych z jakimikolwiek separatorami pc (nawias)", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_32", "Zniszczonych z jakimikolwiek separatorami v3 (nawias)", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_34", "Zniszczonych z separatorem v1 i istaptylko", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_35", "Zniszczonych z separatorem v2", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_36", "Zniszczonych z separatorem v3", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_37", "Zniszczonych z separatorem v4", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_39", "Zniszczonych z separatorem v5", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_38", "Zniszczonych z separatorem v6", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_100", "Zniszczonych z separatorem v7", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_101", "Zniszczonych z separatorem v8", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Symbol_102", "Zniszczonych św.pożiko", true }
                });

            // Move the identity sequence past the seeded ids so later inserts without an Id succeed.
            migrationBuilder.Sql(
                $"SELECT setval(pg_get_serial_sequence('\"{nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes)}\"', 'Id'), " +
                $"(SELECT MAX(\"Id\") FROM \"{nameof(Ixnoria.DAL.MetodyWyliczaniaOplatPaloetowychMasterTypes)}\"));");

            // UwarunkowaniaMetodyWyliczaniaOplatPaloetowychTypes
            migrationBuilder.CreateTable(
                name: nameof(Ixnoria.DAL.UwarunkowaniaMetodyWyliczaniaOplatPaloetowychTypes),
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Symbol = table.Column<string>(nullable: false),
                    Value = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is an int identity generated by default; no rows are seeded here, so
                    // unlike the previous table its sequence needs no setval.
                    table.PrimaryKey(
                        $"PK_{nameof(Ixnoria.DAL.UwarunkowaniaMetodyWyliczaniaOplatPaloetowychTypes)}",
                        x => x.Id);
                });

            // PostgreSQL treats quoted identifiers as case-sensitive and EF Core quotes them, so
            // symbol and Symbol are different names. This rename fails if StatusyTypes has no
            // lowercase symbol column, and after it runs, raw SQL must use the quoted "Symbol".
            migrationBuilder.RenameColumn(
                table: nameof(Ixnoria.DAL.StatusyTypes),
                name: "symbol",
                newName: "Symbol");

            // Same case-only rename for nazwa to Nazwa on StatusyTypes; the two renames touch
            // different columns and do not depend on each other's order.
            migrationBuilder.RenameColumn(
                table: nameof(Ixnoria.DAL.StatusyTypes),
                name: "nazwa",
                newName: "Nazwa");

            // This helper call for the Uwarunkowania table comes after the StatusyTypes renames
            // rather than directly after its CreateTable; the renames touch another table, so the
            // new table exists either way when the helper runs.
            migrationBuilder.SharedNpgsqlTableCreation(nameof(Ixnoria.DAL.UwarunkowaniaMetodyWyliczaniaOplatPaloetowychTypes));
        }
    }
}
