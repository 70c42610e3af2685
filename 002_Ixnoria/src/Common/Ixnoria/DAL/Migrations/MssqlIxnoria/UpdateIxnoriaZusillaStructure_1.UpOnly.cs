/*
 * Entity Framework Core migration, applied to the context set in its attributes, that adds the
 * EgzekutorZusilla table and ties each of its rows to a row in dbo.Pliki.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <summary>
        /// Runs when migrating forward and makes one schema change: it creates the table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Id, CreatedDate, PlikId and WithEntities are NOT NULL, so inserts must supply
            // them; every string column and LastModifiedDate may be null.
            migrationBuilder.CreateTable(
                name: "EgzekutorZusilla",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreatedDate = table.Column<DateTime>(nullable: false),
                    PlikId = table.Column<Guid>(nullable: false),
                    LastModifiedDate = table.Column<DateTime>(nullable: true),
                    SystemPath_ChildPath = table.Column<string>(nullable: true),
                    SystemPath_ParentPath = table.Column<string>(nullable: true),
                    SystemPath_PathType = table.Column<string>(nullable: true),
                    EgzKategoria = table.Column<string>(nullable: true),
                    EgzNazwa = table.Column<string>(nullable: true),
                    EgzNumer = table.Column<string>(nullable: true),
                    EgzRodzaj = table.Column<string>(nullable: true),
                    EgzStatus = table.Column<string>(nullable: true),
                    WithEntities = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the key, so each row needs a distinct Guid.
                    table.PrimaryKey("PK_EgzekutorZusilla", x => x.Id);
                    // Deleting a dbo.Pliki row also deletes every EgzekutorZusilla row whose
                    // PlikId matches it. Because PlikId is NOT NULL, each row must point to an
                    // existing Pliki.Id.
                    table.ForeignKey(
                        name: "FK_EgzekutorZusilla_Pliki_PlikId",
                        column: x => x.PlikId,
                        principalTable: "Pliki",
                        principalColumn: "Id",
                        principalSchema: "dbo",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
