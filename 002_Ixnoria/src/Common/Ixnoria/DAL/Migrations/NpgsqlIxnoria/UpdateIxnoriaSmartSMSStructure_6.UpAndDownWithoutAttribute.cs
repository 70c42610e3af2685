/*
 * An Entity Framework Core migration for PostgreSQL that adds SMS history tables and two link
 * tables. Up creates a debtor-to-phone-number link table, a standalone SMS history table, and a
 * table linking SMS history rows to SMS content sets. Down removes all three, dropping link tables
 * before the history table they reference.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "m_DluznikNumerTelefonu",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    IdDluznika = table.Column<Guid>(type: "uuid", nullable: false),
                    IdNumeruTelefonu = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the pair of IDs, not Id, so one debtor can be linked to a given
                    // phone number only once. Id is still required but is not unique-constrained
                    // here.
                    table.PrimaryKey("PK_m_DluznikNumerTelefonu", x => new { x.IdDluznika, x.IdNumeruTelefonu });
                    // Cascade delete: removing a row from m_Dluznik also removes its link rows
                    // here. The principal tables m_Dluznik and m_NumerTelefonu must already exist
                    // when Up runs.
                    table.ForeignKey(
                        name: "FK_m_DluznikNumerTelefonu_m_Dluznik_IdDluznika",
                        column: x => x.IdDluznika,
                        principalTable: "m_Dluznik",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a phone number likewise removes every debtor link that points at
                    // it.
                    table.ForeignKey(
                        name: "FK_m_DluznikNumerTelefonu_m_NumerTelefonu_IdNumeruTelefonu",
                        column: x => x.IdNumeruTelefonu,
                        principalTable: "m_NumerTelefonu",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table must be created before m_ZestawTresciSms_SmsHistoria, whose foreign key
            // references it.
            migrationBuilder.CreateTable(
                name: "m_SmsHistoria",
                columns: table => new
                {
                    SmsTelefonu = table.Column<string>(type: "text", nullable: false),
                    TrescSms = table.Column<string>(type: "text", nullable: false),
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    DataCzasWyslaniaSms = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    JsonResponse = table.Column<string>(type: "text", nullable: false),
                    NazwaSmsSendera = table.Column<string>(type: "text", nullable: false),
                    WyslaneSms = table.Column<bool>(type: "boolean", nullable: false),
                    IdDluzajacy = table.Column<Guid>(type: "uuid", nullable: false),
                    IdDluznik = table.Column<Guid>(type: "uuid", nullable: false),
                    IdKategoriaWytworzenia = table.Column<Guid>(type: "uuid", nullable: false),
                    IdOperatorGrupa = table.Column<Guid>(type: "uuid", nullable: true),
                    IdSesjaZay = table.Column<string>(type: "text", nullable: false),
                    IdWysylajacySms = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is keyed. IdDluznik, IdDluzajacy and the other Id columns get no
                    // foreign key constraints here, so PostgreSQL does not check that they match
                    // existing rows. IdOperatorGrupa is the only nullable column.
                    table.PrimaryKey("PK_m_SmsHistoria", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "m_ZestawTresciSms_SmsHistoria",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    IdZlecenieSms = table.Column<Guid>(type: "uuid", nullable: false),
                    IdZestawTrescSms = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: each pairing of an SMS history row and a content set can be
                    // stored only once.
                    table.PrimaryKey("PK_m_ZestawTresciSms_SmsHistoria", x => new { x.IdZlecenieSms, x.IdZestawTrescSms });
                    // Deleting an SMS history row cascades to its content-set links.
                    table.ForeignKey(
                        name: "FK_m_ZestawTresciSms_SmsHistoria_m_SmsHistoria_IdZlecenieSms",
                        column: x => x.IdZlecenieSms,
                        principalTable: "m_SmsHistoria",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // IdZestawTrescSms is text, so the referenced m_ZestawTresciSms.Id column must
                    // also be text for PostgreSQL to accept this constraint.
                    table.ForeignKey(
                        name: "FK_m_ZestawTresciSms_SmsHistoria_m_ZestawTresciSms_IdZestawTrescSms",
                        column: x => x.IdZestawTrescSms,
                        principalTable: "m_ZestawTresciSms",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This link table depends on no table that Down drops, so its position in the order
            // does not matter.
            migrationBuilder.DropTable(
                name: "m_DluznikNumerTelefonu");

            // This must be dropped before m_SmsHistoria, because its foreign key would otherwise
            // block that drop.
            migrationBuilder.DropTable(
                name: "m_ZestawTresciSms_SmsHistoria");

            // This is dropped last, once nothing in this migration still references it.
            migrationBuilder.DropTable(
                name: "m_SmsHistoria");
        }
    }
}
