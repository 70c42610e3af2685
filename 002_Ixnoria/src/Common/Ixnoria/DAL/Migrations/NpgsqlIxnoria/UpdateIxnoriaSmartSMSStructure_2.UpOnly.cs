/*
 * Creates, when this EF Core migration is applied, the join table RatyWiadomosciSms, which pairs
 * rows of WiadomosciSms with rows of Raty as a many-to-many link.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// The attributes bind this migration to NpgsqlIxnoriaContext and order it by its migration
        /// id.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            migrationBuilder.CreateTable(
                name: "RatyWiadomosciSms",
                columns: table => new
                {
                    IdWiadomosci = table.Column<Guid>(nullable: false),
                    IdRaty = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets each pair appear only once, so a second insert of the
                    // same IdWiadomosci and IdRaty fails.
                    table.PrimaryKey("PK_RatyWiadomosciSms", x => new { x.IdWiadomosci, x.IdRaty });
                    // Raty must already have an Id column; deleting a Raty row removes its link
                    // rows.
                    table.ForeignKey(
                        name: "FK_RatyWiadomosciSms_Raty_IdRaty",
                        column: x => x.IdRaty,
                        principalTable: "Raty",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Likewise, deleting a WiadomosciSms row removes its links.
                    table.ForeignKey(
                        name: "FK_RatyWiadomosciSms_WiadomosciSms_IdWiadomosci",
                        column: x => x.IdWiadomosci,
                        principalTable: "WiadomosciSms",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });



        }
    }
}
