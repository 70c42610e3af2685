/*
 * Changes the dbo schema through Entity Framework Core's migration builder. It makes an existing
 * binary column optional, creates two tables whose rows point at ZusResources, and adds an index
 * on each new table's ResourceId1 column. The attributes bind the migration to MssqlIxnoriaContext
 * and give it the identifier EF Core stores in its history table, which sets its order among that
 * context's migrations. Steps run in the order written, so each table exists before the index on
 * it is created.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here. The CLR type stays byte[], and oldClrType tells EF
            // Core what the column was before, so it can build the column alteration.
            migrationBuilder.AlterColumn<byte[]>(
                name: "value",
                table: "ZusCatalogBuilderConfigurationAttributes",
                schema: "dbo",
                nullable: true,
                oldClrType: typeof(byte[]));

            // Each row holds several id columns, each with a name of up to 64 characters. Only
            // ResourceId1 gets a foreign key. ResourceId, SourceArchiveId, TargetArchiveId and
            // their numbered partners are plain ints that the database does not check against any
            // table.
            migrationBuilder.CreateTable(
                name: "ZusWarehouseArchiveRelations",
                columns: table => new
                    {
                        Id = table.Column<int>(type: "int", nullable: false),
                        ZusSynchronizationHistoryId = table.Column<int>(type: "int", nullable: false),
                        ResourceId = table.Column<int>(type: "int", nullable: false),
                        ResourceId1 = table.Column<int>(type: "int", nullable: false),
                        ResourceName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                        SourceArchiveId = table.Column<int>(type: "int", nullable: false),
                        SourceArchiveId1 = table.Column<int>(type: "int", nullable: false),
                        SourceArchiveName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                        TargetArchiveId = table.Column<int>(type: "int", nullable: false),
                        TargetArchiveId1 = table.Column<int>(type: "int", nullable: false),
                        TargetArchiveName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true)
                    },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZusWarehouseArchiveRelations", x => x.Id);
                    // No delete action is given, so EF Core emits NO ACTION. A ZusResources row
                    // that is still referenced by ResourceId1 here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ZusWarehouseArchiveRelations_ZusResources",
                        column: x => x.ResourceId1,
                        principalTable: "ZusResources",
                        principalColumn: "Id");
                },
                schema: "dbo");

            // ZusSynchronizationHistoryId is nullable but defaults to 0. An insert that omits it
            // stores 0, which must then match an existing ZusSynchronizationHistories Id because
            // of the foreign key below. An explicit null skips that check.
            migrationBuilder.CreateTable(
                name: "ZusSynchronizationHistoryResourceParents",
                columns: table => new
                    {
                        Id = table.Column<int>(type: "int", nullable: false),
                        ResourceId1 = table.Column<int>(type: "int", nullable: false),
                        ResourceId2 = table.Column<int>(type: "int", nullable: false),
                        ResourceName1 = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                        ResourceName2 = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                        ZusSynchronizationHistoryId = table.Column<int>(type: "int", nullable: true, defaultValue: 0)
                    },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZusSynchronizationHistoryResourceParents", x => x.Id);
                    // ResourceId1 and ResourceId2 both reference ZusResources. Each is checked on
                    // its own, so a row can name two different resources or the same one twice.
                    table.ForeignKey(
                        name: "FK_ZusSynchronizationHistoryResourceParents_ZusResources_ResourceId1",
                        column: x => x.ResourceId1,
                        principalTable: "ZusResources",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ZusSynchronizationHistoryResourceParents_ZusResources_ResourceId2",
                        column: x => x.ResourceId2,
                        principalTable: "ZusResources",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ZusSynchronizationHistoryResourceParents_ZusSynchronizationHisto~",
                        column: x => x.ZusSynchronizationHistoryId,
                        principalTable: "ZusSynchronizationHistories",
                        principalColumn: "Id");
                },
                schema: "dbo");

            // The index is named with ResourceId, but it covers ResourceId1, the column that holds
            // the foreign key. Later migrations must use this exact name to drop or rename it.
            migrationBuilder.CreateIndex(
                name: "IX_ZusWarehouseArchiveRelations_ResourceId",
                table: "ZusWarehouseArchiveRelations",
                column: "ResourceId1",
                schema: "dbo");

            // Only ResourceId1 is indexed in this table. ResourceId2 and
            // ZusSynchronizationHistoryId have foreign keys but get no index in this migration.
            migrationBuilder.CreateIndex(
                name: "IX_ZusSynchronizationHistoryResourceParents_ResourceId1",
                table: "ZusSynchronizationHistoryResourceParents",
                column: "ResourceId1",
                schema: "dbo");
        }
    }
}
