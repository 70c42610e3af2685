/*
 * Creates two SQL Server tables when the migration is applied: WersjaBazy, which holds only an
 * identity key, and WersjaBazyLog, whose rows each point to one WersjaBazy row through
 * WersjaBazyId. The parent table is created first so that the foreign key declared in the second
 * call has a table and key to reference.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20211006113558_InitialMigration")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation with "1, 1" makes SQL Server generate Id values starting at
            // 1 and rising by 1 for each inserted row, so callers never supply Id.
            migrationBuilder.CreateTable(
                name: "WersjaBazy",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WersjaBazy", x => x.Id);
                });

            // Every log row must carry a WersjaBazyId, version numbers, the continuity flag,
            // WersjaTop and DataCrt; only CzyIndywidualna, TabelaId and OpisZmian may be null, and
            // OpisZmian is limited to 500 characters by its nvarchar(500) type.
            migrationBuilder.CreateTable(
                name: "WersjaBazyLog",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    WersjaBazyId = table.Column<int>(nullable: false),
                    CzyIndywidualna = table.Column<int>(nullable: true),
                    WersjaPozio = table.Column<short>(nullable: false),
                    WersjaIteracja = table.Column<short>(nullable: false),
                    CzyCiagla = table.Column<bool>(nullable: false),
                    WersjaTop = table.Column<string>(nullable: false),
                    DataCrt = table.Column<System.DateTime>(nullable: false),
                    TabelaId = table.Column<int>(nullable: true),
                    OpisZmian = table.Column<string>(type: "nvarchar(500)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WersjaBazyLog", x => x.Id);
                    // Cascade delete removes all log rows of a WersjaBazy row when that row is
                    // deleted, so no log row is left pointing at a missing parent.
                    table.ForeignKey(
                        name: "FK_WersjaBazyLog_WersjaBazy_WersjaBazyId",
                        column: x => x.WersjaBazyId,
                        principalTable: "WersjaBazy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
