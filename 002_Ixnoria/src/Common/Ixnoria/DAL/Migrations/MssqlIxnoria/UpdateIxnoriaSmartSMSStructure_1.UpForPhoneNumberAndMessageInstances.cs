#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Contexts;

    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the phone-number table tied to a case. Only an Up step is shown, so no
            // matching removal of these tables appears here.
            migrationBuilder.CreateTable(
                "IxnoriaSmartSMSPhoneNumberInstance",
                table => new
                {
                    Id = table.Column<Guid>(),
                    SprawaId = table.Column<Guid>()
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaSmartSMSPhoneNumberInstance", x => x.Id);
                    // Cascade delete: removing a IxnoriaCase row also removes its phone-number
                    // rows, so no row is left pointing at a missing case.
                    table.ForeignKey(
                        "FK_IxnoriaSmartSMSPhoneNumberInstance_IxnoriaCase_SprawaId",
                        x => x.SprawaId,
                        principalTable: "IxnoriaCase",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PhoneNumber and IsSent are set without nullability or length options, so the column
            // shape comes from EF Core's defaults for string and bool.
            migrationBuilder.CreateTable(
                "IxnoriaSmartSMSMessageInstance",
                table => new
                {
                    Id = table.Column<Guid>(),
                    DluznikId = table.Column<Guid>(),
                    PhoneNumber = table.Column<string>(),
                    IsSent = table.Column<bool>()
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaSmartSMSMessageInstance", x => x.Id);
                    // Cascade delete: removing a IxnoriaCaseParty row also removes its message
                    // rows. DluznikId has no null option, so every message must belong to an
                    // existing party.
                    table.ForeignKey(
                        "FK_IxnoriaSmartSMSMessageInstance_IxnoriaCaseParty_DluznikId",
                        x => x.DluznikId,
                        principalTable: "IxnoriaCaseParty",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
