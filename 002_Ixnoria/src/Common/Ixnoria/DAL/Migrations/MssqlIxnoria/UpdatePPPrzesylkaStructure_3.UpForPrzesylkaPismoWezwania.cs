/*
 * Applies a schema change through Entity Framework Core's migration builder: Up creates the
 * PocztaPolskaPrzesylkaPismoWezwania table, ties each of its rows to one
 * PocztaPolskaPrzesylkaPismo row, and indexes that link. The table itself, its foreign key and
 * then the index on the key column are created in that order. The class is partial and bound to
 * MssqlIxnoriaContext by its attributes.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a SQL Server identity seeded at 1 and stepping by 1, so inserts leave it to
            // the database; each bit column is nullable, so it holds true, false or null when
            // unset.
            migrationBuilder.CreateTable(
                name: "PocztaPolskaPrzesylkaPismoWezwania",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PocztaPolskaPrzesylkaPismoId = table.Column<int>(type: "int", nullable: false),
                    PismoSygnatura = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ZU = table.Column<bool>(type: "bit", nullable: true),
                    ZO = table.Column<bool>(type: "bit", nullable: true),
                    D = table.Column<bool>(type: "bit", nullable: true),
                    W = table.Column<bool>(type: "bit", nullable: true),
                    SD_P = table.Column<bool>(type: "bit", nullable: true),
                    SD_N = table.Column<bool>(type: "bit", nullable: true),
                    Rz_P = table.Column<bool>(type: "bit", nullable: true),
                    RzNir_P = table.Column<bool>(type: "bit", nullable: true),
                    Other_P = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PocztaPolskaPrzesylkaPismoWezwania", x => x.Id);
                    // PocztaPolskaPrzesylkaPismoId is non-nullable, so every row must reference an
                    // existing PocztaPolskaPrzesylkaPismo row, and deleting that parent row
                    // deletes its rows here too.
                    table.ForeignKey(
                        name: "FK_PocztaPolskaPrzesylkaPismoWezwania_PocztaPolskaPrzesylkaPismo_PocztaPolskaPrzesylkaPismoId",
                        column: x => x.PocztaPolskaPrzesylkaPismoId,
                        principalTable: "PocztaPolskaPrzesylkaPismo",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is not unique, so one parent may own several rows; it serves lookups and
            // cascade deletes by parent id.
            migrationBuilder.CreateIndex(
                name: "IX_PocztaPolskaPrzesylkaPismoWezwania_PocztaPolskaPrzesylkaPismoId",
                table: "PocztaPolskaPrzesylkaPismoWezwania",
                column: "PocztaPolskaPrzesylkaPismoId");
        }
    }
}
