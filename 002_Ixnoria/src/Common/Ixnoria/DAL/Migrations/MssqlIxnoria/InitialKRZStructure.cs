/*
 * Builds the initial KRZ tables for MssqlIxnoriaContext: Up creates five tables and their foreign
 * keys, then adds seven indexes, and Down drops the same five tables. KRZ_BotResults references
 * KRZ_KatobeResults, which references KRZ_KatobeBase. Each referenced table is therefore created
 * before the table pointing at it and dropped after it. Indexes are added only once all tables
 * exist, and need no separate drop because SQL Server removes them with their table.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Binds this migration to MssqlIxnoriaContext, and the identifier's timestamp prefix decides
    /// where it sorts among the other migrations. Renaming the identifier makes the tools treat it
    /// as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104411_InitialKRZStructure")]
    public class InitialKRZStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity (1, 1) makes SQL Server number kb_id itself, starting at 1 and adding 1 per
            // row, so an insert that supplies kb_id fails unless IDENTITY_INSERT is on. kb_pry_id
            // has the same smallint type as KRZ_Producers.pry_id, but no foreign key joins them
            // here, so the database does not check that a matching KRZ_Producers row exists.
            migrationBuilder.CreateTable(
                name: "KRZ_KatobeBase",
                columns: table => new
                {
                    kb_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    kb_pry_id = table.Column<short>(type: "smallint", nullable: false),
                    kb_nazwa = table.Column<string>(type: "nvarchar(300)", nullable: false),
                    kb_czy_archiwalny = table.Column<bool>(type: "bit", nullable: false),
                    kb_pra_id = table.Column<int>(type: "int", nullable: false),
                    kb_dlugosc = table.Column<int>(type: "int", nullable: true),
                    kb_szerokosc = table.Column<int>(type: "int", nullable: true),
                    kb_rozmiar_planszy = table.Column<string>(type: "nvarchar(50)", nullable: true),
                    kb_czy_tlo = table.Column<bool>(type: "bit", nullable: false),
                    kb_czy_tapeta_line = table.Column<bool>(type: "bit", nullable: false),
                    kb_czy_plansza_90 = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KRZ_KatobeBase", x => x.kb_id);
                });

            // pry_id is a smallint identity, so values run from 1 up to 32767; once that many
            // numbers have been issued, the next insert fails with an arithmetic overflow instead
            // of wrapping around.
            migrationBuilder.CreateTable(
                name: "KRZ_Producers",
                columns: table => new
                {
                    pry_id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    pry_skrot = table.Column<string>(type: "nvarchar(15)", nullable: false),
                    pry_nazwa = table.Column<string>(type: "nvarchar(40)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KRZ_Producers", x => x.pry_id);
                });

            // id has neither an identity annotation nor a default SQL value, so every insert must
            // supply the GUID itself. katobe_login is capped at 450 characters, which at two bytes
            // each is 900 bytes; this keeps the unique index created at the end of Up within that
            // key size.
            migrationBuilder.CreateTable(
                name: "katobe_users",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    katobe_login = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    katobe_password = table.Column<string>(type: "nvarchar(35)", nullable: false),
                    important_password = table.Column<string>(type: "nvarchar(35)", nullable: true),
                    email = table.Column<string>(type: "nvarchar(100)", nullable: true),
                    email_address_confirmed = table.Column<bool>(type: "bit", nullable: false),
                    katobe_login_password_hash = table.Column<string>(type: "nvarchar(300)", nullable: true),
                    user_status = table.Column<int>(type: "int", nullable: false),
                    last_login_at = table.Column<DateTime>(type: "datetime2", nullable: true),
                    device_name = table.Column<string>(type: "nvarchar(50)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_katobe_users", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "KRZ_KatobeResults",
                columns: table => new
                {
                    kr_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    kr_kb_id = table.Column<int>(type: "int", nullable: false),
                    kr_tr_id = table.Column<int>(type: "int", nullable: false),
                    kr_but_id = table.Column<int>(type: "int", nullable: true),
                    kr_wynik1 = table.Column<string>(type: "nvarchar(5)", nullable: false),
                    kr_poziom = table.Column<int>(type: "int", nullable: false),
                    kr_punkty = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KRZ_KatobeResults", x => x.kr_id);
                    // Cascade delete means removing a KRZ_KatobeBase row also removes each
                    // KRZ_KatobeResults row whose kr_kb_id holds its kb_id, and through the key on
                    // KRZ_BotResults, their bot rows too. For example, deleting one base row with
                    // two results of three bot rows each removes nine rows in all.
                    table.ForeignKey(
                        name: "FK_KRZ_KatobeResults_KRZ_KatobeBase_kr_kb_id",
                        column: x => x.kr_kb_id,
                        principalTable: "KRZ_KatobeBase",
                        principalColumn: "kb_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // br_when uses datetime rather than the datetime2 used in katobe_users, so stored
            // times round to steps of about 3.33 ms and dates before 1753 are rejected. br_status
            // is a tinyint (0 to 255) that the database fills with 0 when an INSERT leaves it out.
            // Each of the 24 br_poz columns holds at most three characters and may be null.
            migrationBuilder.CreateTable(
                name: "KRZ_BotResults",
                columns: table => new
                {
                    br_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    br_kr_id = table.Column<int>(type: "int", nullable: false),
                    br_when = table.Column<DateTime>(type: "datetime", nullable: false),
                    br_status = table.Column<byte>(type: "tinyint", nullable: false, defaultValueSql: "(0)"),
                    br_packetname = table.Column<string>(type: "nvarchar(40)", nullable: false),
                    br_poz1 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz2 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz3 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz4 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz5 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz6 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz7 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz8 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz9 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz10 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz11 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz12 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz13 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz14 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz15 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz16 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz17 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz18 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz19 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz20 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz21 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz22 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz23 = table.Column<string>(type: "nvarchar(3)", nullable: true),
                    br_poz24 = table.Column<string>(type: "nvarchar(3)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KRZ_BotResults", x => x.br_id);
                    // The constraint name is set explicitly and follows a different pattern from
                    // the key on KRZ_KatobeResults, so a later migration that drops or alters this
                    // key has to use FK_KRZ_BotResults_KatobeResults exactly.
                    table.ForeignKey(
                        name: "FK_KRZ_BotResults_KatobeResults",
                        column: x => x.br_kr_id,
                        principalTable: "KRZ_KatobeResults",
                        principalColumn: "kr_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // These non-unique indexes have explicit names that do not echo their columns. KB_kb
            // covers kb_pry_id while KB_pry covers kb_pra_id, so check the column argument rather
            // than the name before changing one.
            migrationBuilder.CreateIndex(
                name: "KB_kb",
                table: "KRZ_KatobeBase",
                column: "kb_pry_id");

            migrationBuilder.CreateIndex(
                name: "KB_nazwa",
                table: "KRZ_KatobeBase",
                column: "kb_nazwa");

            migrationBuilder.CreateIndex(
                name: "KB_pry",
                table: "KRZ_KatobeBase",
                column: "kb_pra_id");

            // SQL Server does not index foreign key columns on its own, so BR_br on br_kr_id, like
            // KR_kr_kb on kr_kb_id below, lets cascade deletes and joins find child rows without
            // scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "BR_br",
                table: "KRZ_BotResults",
                column: "br_kr_id");

            migrationBuilder.CreateIndex(
                name: "KR_kr",
                table: "KRZ_KatobeResults",
                column: "kr_but_id");

            migrationBuilder.CreateIndex(
                name: "KR_kr_kb",
                table: "KRZ_KatobeResults",
                column: "kr_kb_id");

            // unique: true makes a second row with an existing katobe_login fail with a duplicate
            // key error; whether logins that differ only in letter case count as duplicates
            // depends on the column collation.
            migrationBuilder.CreateIndex(
                name: "IX_katobe_users_katobe_login",
                table: "katobe_users",
                column: "katobe_login",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drop order follows the foreign keys: KRZ_BotResults goes before KRZ_KatobeResults,
            // which goes before KRZ_KatobeBase, because SQL Server refuses to drop a table that a
            // foreign key still references. Nothing here references KRZ_Producers or katobe_users,
            // so their place in the sequence does not matter.
            migrationBuilder.DropTable(
                name: "KRZ_BotResults");

            migrationBuilder.DropTable(
                name: "KRZ_Producers");

            migrationBuilder.DropTable(
                name: "katobe_users");

            migrationBuilder.DropTable(
                name: "KRZ_KatobeResults");

            // KRZ_KatobeBase is dropped last because it heads the foreign key chain, and its
            // indexes KB_kb, KB_nazwa and KB_pry are removed along with it.
            migrationBuilder.DropTable(
                name: "KRZ_KatobeBase");
        }
    }
}
