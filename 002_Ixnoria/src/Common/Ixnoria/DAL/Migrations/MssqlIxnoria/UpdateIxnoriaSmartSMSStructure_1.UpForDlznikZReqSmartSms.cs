/*
 * Creates the DlznikZReqSmartSms table when this migration, tied by its attributes to
 * MssqlIxnoriaContext, is applied. Each row is keyed by Id and linked through DluznikId to a
 * CmpDebtor row.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.Domain.DAO.Model;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All seven columns are non-nullable, so every insert must supply each value,
            // including the amount, the integer-stored state and the timestamps.
            migrationBuilder.CreateTable(
                name: nameof(DlznikZReqSmartSms),
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DluznikId = table.Column<Guid>(nullable: false),
                    Amount = table.Column<decimal>(nullable: false),
                    OutcomingIxnoriaSmsState = table.Column<int>(nullable: false),
                    CreatedTs = table.Column<DateTime>(nullable: false),
                    CreatedBy = table.Column<DateTime>(nullable: false),
                    EditedTs = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The table and constraint names come from nameof. With the current types this
                    // key is named PK_DlznikZReqSmartSms, and renaming a model class changes the
                    // names this migration writes.
                    table.PrimaryKey($"PK_{nameof(DlznikZReqSmartSms)}", x => x.Id);
                    // Deleting a CmpDebtor row also deletes its rows here, but a change to a
                    // referenced CmpDebtor Id is not carried over.
                    table.ForeignKey(
                        name: $"FK_{nameof(DlznikZReqSmartSms)}_{nameof(CmpDebtor)}_DluznikId",
                        column: x => x.DluznikId,
                        principalTable: nameof(CmpDebtor),
                        principalColumn: nameof(CmpDebtor.Id),
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
