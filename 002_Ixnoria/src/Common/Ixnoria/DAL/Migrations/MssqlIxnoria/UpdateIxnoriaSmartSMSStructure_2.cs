/*
 * Defines an EF Core migration for MssqlIxnoriaContext that changes how configuration nodes relate
 * to SMS log entities. Up adds a required boolean Search column to the node table and removes the
 * Id column from the existing link table. It also creates a second link table keyed on a node id
 * and a log entity id. Down removes the new table and column and restores the link table's Id
 * column, index and foreign key. The identifier in the Migration attribute fixes this migration's
 * place in the sequence, and EF Core records it in the history table once applied.
 */
#region

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
[Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
[DbContext(typeof(MssqlIxnoriaContext))]
public class UpdateIxnoriaSmartSMSStructure_2 : Migration
{
    /// <summary>
    /// Runs when the database is migrated forward, in the order written: the constraint and index
    /// on the old link table are removed before its column is dropped, and an index is rebuilt at
    /// the end.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // As with DropIndex and DropColumn below, the third positional argument is the schema
        // name, not a column.
        migrationBuilder.DropForeignKey(
            "FK_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartSMSC~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId");

        migrationBuilder.DropIndex(
            "IX_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartSMSC~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId");

        migrationBuilder.DropColumn(
            "Id",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId");

        // Existing node rows receive false, because a non-nullable column needs a value for rows
        // already present.
        migrationBuilder.AddColumn<bool>(
            "Search",
            "IxnoriaSmartSMSConfigurationNode",
            schema: "IxnoriaSmartSMSConfigurationNodeId",
            nullable: false,
            defaultValue: false);

        // Each row links one configuration node to one log entity, and both uuid columns are
        // required.
        migrationBuilder.CreateTable(
            "IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity",
            table => new
            {
                IxnoriaSmartSMSConfigurationNodeId = table.Column<Guid>("uuid", nullable: false),
                SearchResultsId = table.Column<Guid>("uuid", nullable: false)
            },
            schema: "IxnoriaSmartSMSConfigurationNodeId",
            constraints: table =>
            {
                // The composite key allows a given pair of node and log entity only once.
                table.PrimaryKey(
                    "PK_IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity",
                    x => new
                    {
                        x.IxnoriaSmartSMSConfigurationNodeId,
                        x.SearchResultsId
                    });
                // Deleting a configuration node also deletes its link rows.
                table.ForeignKey(
                    "FK_IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity_IxnoriaSmart~",
                    x => x.IxnoriaSmartSMSConfigurationNodeId,
                    "IxnoriaSmartSMSConfigurationNode",
                    "Id",
                    onDelete: ReferentialAction.Cascade);
                // Likewise, deleting a log entity deletes its link rows.
                table.ForeignKey(
                    "FK_IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity_IxnoriaSmart1",
                    x => x.SearchResultsId,
                    "IxnoriaSmartSMSLogEntity",
                    "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The primary key leads with the node id, so this separate index serves lookups by
        // SearchResultsId alone; the fourth argument is the schema.
        migrationBuilder.CreateIndex(
            "IX_IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity_SearchResult~",
            "IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity",
            "SearchResultsId",
            "IxnoriaSmartSMSConfigurationNodeId");

        migrationBuilder.CreateIndex(
            "IX_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartS~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId",
            "IxnoriaSmartSMSConfigurationNodeId");
    }

    /// <summary>
    /// Reverses Up. It drops the new table and the Search column, then rebuilds the old link
    /// table's column, index and foreign key.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            "IxnoriaSmartSMSConfigurationNodeIxnoriaSmartSMSLogEntity",
            "IxnoriaSmartSMSConfigurationNodeId");

        migrationBuilder.DropIndex(
            "IX_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartS~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId");

        migrationBuilder.DropColumn(
            "Search",
            "IxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId");

        // The column returns as a required uuid, and rows present at rollback receive the supplied
        // default.
        migrationBuilder.AddColumn<Guid>(
            "Id",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "uuid",
            schema: "IxnoriaSmartSMSConfigurationNodeId",
            nullable: false,
            defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

        migrationBuilder.CreateIndex(
            "IX_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartS~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId",
            "IxnoriaSmartSMSConfigurationNodeId");

        // Comes last because its principal column is the Id column re-added above, so that column
        // must exist before the constraint is created.
        migrationBuilder.AddForeignKey(
            "FK_IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode_IxnoriaSmartSMSC~",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            "IxnoriaSmartSMSConfigurationNodeId",
            "IxnoriaSmartSMSLogEntityIxnoriaSmartSMSConfigurationNode",
            schema: "IxnoriaSmartSMSConfigurationNodeId",
            principalSchema: "IxnoriaSmartSMSConfigurationNodeId",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);
    }
}
