/*
 * Creates the uzytkownicy_wozki table when applied and drops it when reverted. The Entity
 * Framework Core migrator runs Up or Down and records the migration id from the Migration
 * attribute in its history table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table gets no schema argument, so it lands in the default schema, while the
            // snapshot maps this entity to the ixnoria schema.
            migrationBuilder.CreateTable(
                name: "uzytkownicy_wozki",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    token = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    entropy = table.Column<byte[]>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is named explicitly and sits on the identity column, which
                    // matches the key recorded in the snapshot.
                    table.PrimaryKey("PK_uzytkownicy_wozki", x => x.id);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every stored row, so reverting this migration cannot
            // be undone without the data.
            migrationBuilder.DropTable(
                name: "uzytkownicy_wozki");
        }
    }
}
