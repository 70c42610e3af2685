/*
 * Creates the NumeryTelefonow table with an identity key, a decimal Odleglosc column, three
 * timestamps and two required references, one to a row of the same table and one to dbo.Raty.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Odleglosc is decimal(18,2), so it keeps at most 16 digits before the point and two
            // after. DataDodania is required, while the other two dates may be null.
            migrationBuilder.CreateTable(
                name: "NumeryTelefonow",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    TempId = table.Column<int>(nullable: false),
                    Odleglosc = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    NumerTelefonuId = table.Column<int>(nullable: false),
                    RataId = table.Column<int>(nullable: false),
                    DataDodania = table.Column<DateTime>(nullable: false),
                    DataModyfikacji = table.Column<DateTime>(nullable: true),
                    DataUsuniecia = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    // SQL Server fills Id as an identity value, so inserts do not supply it.
                    table.PrimaryKey("PK_NumeryTelefonow", x => x.Id);
                    // Deleting a row that another row references through NumerTelefonuId fails
                    // rather than cascading.
                    table.ForeignKey(
                        name: "FK_NumeryTelefonow_NumeryTelefonow_NumerTelefonuId",
                        column: x => x.NumerTelefonuId,
                        principalTable: "NumeryTelefonow",
                        principalColumn: "Id",
                        principalSchema: "dbo",
                        onDelete: ReferentialAction.Restrict);
                    // dbo.Raty must already have an Id column when this runs. Restrict blocks
                    // deleting any Raty row still referenced here.
                    table.ForeignKey(
                        name: "FK_NumeryTelefonow_Raty_RataId",
                        column: x => x.RataId,
                        principalTable: "Raty",
                        principalColumn: "Id",
                        principalSchema: "dbo",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
