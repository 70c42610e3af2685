/*
 * Builds the SprawyMssql table and its child table KosztySprawyMssql on SQL Server when the
 * migration is applied, and drops both when it is rolled back. Each KosztySprawyMssql row belongs
 * to one SprawyMssql row through SprawaId, so Up creates the parent before the child and Down
 * removes them in the reverse order. Both tables use database-generated identity keys.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata.Internal;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20211006113558_InitialMigration")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Status and MerytorykaId are required, while the two comment columns accept null;
            // MerytorykaId gets no foreign key in this migration.
            migrationBuilder.CreateTable(
                name: "SprawyMssql",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                            .Annotation(SqlServerAnnotationNames.ValueGenerationStrategy, SqlServerValueGenerationStrategy.IdentityColumn),
                    Status = table.Column<short>(nullable: false),
                    MerytorykaId = table.Column<int>(nullable: false),
                    KomentarzMerytoryczny = table.Column<string>(nullable: true),
                    KomentarzUstaleniaWyplaty = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SprawyMssql", x => x.Id);
                });

            // Type and SprawaId are required; ErrorMessage and AdditionalInfo are optional strings
            // with no explicit column type, so the provider's default string type applies.
            migrationBuilder.CreateTable(
                name: "KosztySprawyMssql",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                            .Annotation(SqlServerAnnotationNames.ValueGenerationStrategy, SqlServerValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<short>(nullable: false),
                    SprawaId = table.Column<int>(nullable: false),
                    ErrorMessage = table.Column<string>(nullable: true),
                    AdditionalInfo = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KosztySprawyMssql", x => x.Id);
                    // Deleting a SprawyMssql row also deletes every KosztySprawyMssql row whose
                    // SprawaId matches its Id.
                    table.ForeignKey(
                        name: "FK_KosztySprawyMssql_SprawyMssql_SprawaId",
                        column: x => x.SprawaId,
                        principalTable: "SprawyMssql",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // KosztySprawyMssql is dropped first because its foreign key still references
            // SprawyMssql; dropping the parent first would fail while that constraint exists.
            migrationBuilder.DropTable(
                name: "KosztySprawyMssql");

            migrationBuilder.DropTable(
                name: "SprawyMssql");
        }
    }
}
