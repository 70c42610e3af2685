/*
 * Adds two tables through an Entity Framework Core migration bound to MssqlIxnoriaContext. Up
 * creates Ixnoria_ZusillaDokumenty, which stands alone, then
 * Ixnoria_ZusillaPobranaObecnoscAnulowane, whose foreign key points at the existing
 * Ixnoria_ZusillaHarmonogramy table. Down drops both tables. The migrations runner calls these
 * methods, and nothing here calls them directly.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <summary>
        /// Neither new table references the other, so the only order that matters is that the index
        /// comes after the table it indexes.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid key has no database default, so every insert must supply it. The string
            // columns are non-nullable with fixed lengths, so SQL Server rejects an insert whose
            // value is null or longer than 250 or 500 characters. Year and month are plain ints
            // with no check constraint, so any int value is stored.
            migrationBuilder.CreateTable(
                name: "Ixnoria_ZusillaDokumenty",
                columns: table => new
                {
                    IdZusillyajaDokument = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SystemDfDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    SystemModDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    BranchId = table.Column<int>(type: "int", nullable: false),
                    TypDokumentu = table.Column<int>(type: "int", nullable: false),
                    RokRozliczeniowy = table.Column<int>(type: "int", nullable: false),
                    MiesiacRozliczeniowy = table.Column<int>(type: "int", nullable: false),
                    DokumentZusillaId = table.Column<string>(type: "nvarchar(250)", nullable: false),
                    PayloadJsonFilePath = table.Column<string>(type: "nvarchar(500)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Ixnoria_ZusillaDokumenty", x => x.IdZusillyajaDokument);
                });

            // This table keeps its JSON inline as nvarchar(max), while the documents table stores
            // only a file path of up to 500 characters. The signature column is capped at 64
            // characters.
            migrationBuilder.CreateTable(
                name: "Ixnoria_ZusillaPobranaObecnoscAnulowane",
                columns: table => new
                {
                    IDZusillaPobranaObecnoscAnulowane = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SystemDfDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    SystemModDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataPoczatkowa = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DataKoncowa = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Status = table.Column<short>(type: "smallint", nullable: false),
                    IdZusillaHarmonogram = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ZusSignature = table.Column<string>(type: "nvarchar(64)", nullable: false),
                    PayloadJson = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Ixnoria_ZusillaPobranaObecnoscAnulowane", x => x.IDZusillaPobranaObecnoscAnulowane);
                    // Cascade delete means removing a schedule row also removes every
                    // cancelled-download row that points at it. Ixnoria_ZusillaHarmonogramy must
                    // already exist when this runs, or the constraint can't be created.
                    table.ForeignKey(
                        name: "FK_Ixnoria_ZusillaPobranaObecnoscAnulowane_Ixnoria_ZusillaHarmonogramy_IdZusillaHarmonogram",
                        column: x => x.IdZusillaHarmonogram,
                        principalTable: "Ixnoria_ZusillaHarmonogramy",
                        principalColumn: "IdZusillaHarmonogram",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign-key column so that looking up rows by schedule, and the cascade
            // delete from Ixnoria_ZusillaHarmonogramy, don't need to scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Ixnoria_ZusillaPobranaObecnoscAnulowane_IdZusillaHarmonogram",
                table: "Ixnoria_ZusillaPobranaObecnoscAnulowane",
                column: "IdZusillaHarmonogram");
        }

        /// <summary>
        /// Dropping Ixnoria_ZusillaPobranaObecnoscAnulowane also removes its index and foreign key,
        /// so neither needs its own drop call. Ixnoria_ZusillaHarmonogramy is left untouched. Rows
        /// in both dropped tables are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so these two drops would also work in the
            // opposite order.
            migrationBuilder.DropTable(
                name: "Ixnoria_ZusillaDokumenty");

            migrationBuilder.DropTable(
                name: "Ixnoria_ZusillaPobranaObecnoscAnulowane");
        }
    }
}
