/*
 * Creates two link tables, each pairing Guid ids of two parent tables through a composite primary
 * key. Every column is a foreign key to a parent's Id with cascading delete. The referenced Raty,
 * Wiadomosci and Oddzialy tables must already exist when this runs.
 */
#pragma warning disable CS8618

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <inheritdoc />
[DbContextAttribute(typeof(MssqlIxnoriaContext))]
[Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each row links one Wiadomosci row to one Raty row, and neither column is nullable, so a
        // link always names both sides.
        migrationBuilder.CreateTable(
            name: TableName.WiadomosciCrm,
            columns: table => new
            {
                IdWiadomosci = table.Column<Guid>(nullable: false),
                IdRaty = table.Column<Guid>(nullable: false)
            },
            constraints: table =>
            {
                // The pair is the key, so inserting the same (IdWiadomosci, IdRaty) twice fails
                // with a key violation.
                table.PrimaryKey("PK_WiadomosciCrm", x => new { x.IdWiadomosci, x.IdRaty });
                // Deleting a Raty row deletes only its link rows here, not the linked Wiadomosci
                // rows.
                table.ForeignKey(
                    name: "FK_WiadomosciCrm_Raty_IdRaty",
                    column: x => x.IdRaty,
                    principalTable: TableName.Raty,
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_WiadomosciCrm_Wiadomosci_IdWiadomosci",
                    column: x => x.IdWiadomosci,
                    principalTable: TableName.Wiadomosci,
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Has the same shape as the table above, but the key lists OddzialyId before WiadomosciId.
        migrationBuilder.CreateTable(
            name: TableName.OddzialyWiadomosci,
            columns: table => new
            {
                OddzialyId = table.Column<Guid>(nullable: false),
                WiadomosciId = table.Column<Guid>(nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_OddzialyWiadomosci", x => new { x.OddzialyId, x.WiadomosciId });
                table.ForeignKey(
                    name: "FK_OddzialyWiadomosci_Wiadomosci_WiadomosciId",
                    column: x => x.WiadomosciId,
                    principalTable: TableName.Wiadomosci,
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Because both foreign keys cascade, deleting either parent removes the link row.
                table.ForeignKey(
                    name: "FK_OddzialyWiadomosci_Oddzialy_OddzialyId",
                    column: x => x.OddzialyId,
                    principalTable: TableName.Oddzialy,
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });
    }
}
