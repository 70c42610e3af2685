/*
 * Defines a schema step for MssqlIxnoriaContext: Up creates two lookup tables and fills one of
 * them, and Down removes both. The attributes bind the class to its context and supply the id that
 * EF Core uses to order migrations and to record this one as applied. mdc_hipoteka_pomoc_typ is
 * seeded in the same Up call, only after its table exists, while mdc_transz_kategor is created
 * empty. Running Down after Up returns these two tables to their prior state, and the seeded rows
 * are removed along with their table.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230717174116_UpdateIxnoriaKRZStructure_2")]
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        /// <summary>
        /// Both tables are created before seeding because InsertData needs its target table to
        /// exist. The operations run in the order they are written.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is a smallint identity with seed 1 and step 1, so key values cannot exceed
            // 32767. Every column is NOT NULL, so each row must supply all five values.
            migrationBuilder.CreateTable(
                name: "mdc_hipoteka_pomoc_typ",
                columns: table => new
                {
                    sypPomocHipotekaCd = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    syTerminEdit = table.Column<DateTime>(type: "datetime", nullable: false),
                    syUzytkEwidEdit = table.Column<string>(type: "nvarchar(20)", nullable: false),
                    HipotekaPomocTypNm = table.Column<string>(type: "nvarchar(100)", nullable: false),
                    syDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint is named explicitly so later migrations can drop or rename it
                    // by this name.
                    table.PrimaryKey("PK_mdc_hipoteka_pomoc_typ", x => x.sypPomocHipotekaCd);
                });

            // The key is an int identity. KategorTransakcjiCd allows three characters, so SQL
            // Server rejects longer codes. No seed rows follow, so this table starts empty.
            migrationBuilder.CreateTable(
                name: "mdc_transz_kategor",
                columns: table => new
                {
                    sypKategorTransakcjiId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    KategorTransakcjiNm = table.Column<string>(type: "nvarchar(100)", nullable: false),
                    KategorTransakcjiCd = table.Column<string>(type: "nvarchar(3)", nullable: false),
                    syTerminEdit = table.Column<DateTime>(type: "datetime", nullable: false),
                    syDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Named with the same PK_ prefix pattern as the first table's key.
                    table.PrimaryKey("PK_mdc_transz_kategor", x => x.sypKategorTransakcjiId);
                });

            // Seeds 47 rows with explicit keys 1 to 47 into the identity column. The columns array
            // fixes where each value sits in every row; for example, row 2 gives
            // sypPomocHipotekaCd 2, syDeleted false, then name, timestamp and editor. Rows flagged
            // deleted are still inserted, so readers must filter on syDeleted themselves. Names
            // repeat under different keys because no unique constraint covers them.
            // DateTimeKind.Local is not kept by a datetime column, so each value is stored as
            // written.
            migrationBuilder.InsertData(
                table: "mdc_hipoteka_pomoc_typ",
                columns: new[] { "sypPomocHipotekaCd", "syDeleted", "HipotekaPomocTypNm", "syTerminEdit", "syUzytkEwidEdit" },
                values: new object[,]
                {
                    { (short)1, true, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)2, false, "Nowo wybudowany dom", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO9" },
                    { (short)3, false, "Nowa budowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)4, false, "Odnowienie zabytkowego budynku", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST5" },
                    { (short)5, false, "Przebudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY11" },
                    { (short)6, false, "Remont", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST11" },
                    { (short)7, false, "Rozbudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)8, false, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)9, false, "Inwestowanie we własność rolną", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)10, false, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY111" },
                    { (short)11, false, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY11" },
                    { (short)12, true, "Nowo wybudowany dom", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)13, true, "Nowa budowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO1" },
                    { (short)14, true, "Odnowienie zabytkowego budynku", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)15, true, "Przebudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD5" },
                    { (short)16, false, "Remont", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD1" },
                    { (short)17, false, "Rozbudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD1" },
                    { (short)18, false, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)19, true, "Inwestowanie we własność rolną", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD5" },
                    { (short)20, true, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD11" },
                    { (short)21, false, "Nowo wybudowany dom", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO1" },
                    { (short)22, false, "Nowa budowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST11" },
                    { (short)23, true, "Odnowienie zabytkowego budynku", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)24, false, "Przebudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)25, false, "Remont", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD11" },
                    { (short)26, true, "Rozbudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)27, true, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)28, true, "Inwestowanie we własność rolną", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)29, true, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)30, true, "Nowo wybudowany dom", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)31, true, "Nowa budowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD1" },
                    { (short)32, false, "Odnowienie zabytkowego budynku", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)33, false, "Przebudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO1" },
                    { (short)34, true, "Remont", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST1" },
                    { (short)35, true, "Rozbudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)36, true, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD5" },
                    { (short)37, false, "Inwestowanie we własność rolną", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO1" },
                    { (short)38, false, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)39, true, "Nowo wybudowany dom", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)40, true, "Nowa budowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST1" },
                    { (short)41, true, "Odnowienie zabytkowego budynku", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)42, false, "Przebudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWMIATO1" },
                    { (short)43, true, "Remont", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)44, false, "Rozbudowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWPRODD1" },
                    { (short)45, true, "Wspomożenie powrotu do Polski", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWKADY1" },
                    { (short)46, false, "Inwestowanie we własność rolną", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUKAD11" },
                    { (short)47, true, "Rodzina wielodzietna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Local), "EWUST1" }
                });
        }

        /// <summary>
        /// Reverses Up by dropping both tables. The seeded rows go with their table, so no separate
        /// delete is needed. Neither table references the other, so the drop order does not matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the seeded table together with its rows and primary key.
            migrationBuilder.DropTable(
                name: "mdc_hipoteka_pomoc_typ");

            // Removes the category table, along with any rows added to it since Up ran.
            migrationBuilder.DropTable(
                name: "mdc_transz_kategor");
        }
    }
}
