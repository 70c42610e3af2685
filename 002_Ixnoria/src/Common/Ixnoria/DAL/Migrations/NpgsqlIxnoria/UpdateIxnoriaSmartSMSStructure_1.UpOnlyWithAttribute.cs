/*
 * Adds two tables that hang off the existing "raty" table through a foreign key: "rata_komunikat"
 * and "rata_komunikat_sms_smart_send_result", then indexes the send-result table's link column.
 * The class is bound to NpgsqlIxnoriaContext and overrides Up only, so applying it creates both
 * tables and the index in one pass.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column names here come straight from the property names, e.g. PascalCase "Id" and
            // "RataId". Only the amount has an explicit store type ("numeric"); the other types
            // are left to the provider. Every column is NOT NULL.
            migrationBuilder.CreateTable(
                name: "rata_komunikat",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    RataId = table.Column<Guid>(nullable: false),
                    kwota_wyslanego_komunikatu = table.Column<decimal>(type: "numeric", nullable: false),
                    data_utworzenia_komunikatu_rata = table.Column<DateTime>(nullable: false),
                    data_wyslania_komunikatu_rata = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is the "Id" column.
                    table.PrimaryKey("PK_rata_komunikat", x => x.Id);
                    // Cascade means deleting a row in "raty" also deletes its "rata_komunikat"
                    // rows. No index on "RataId" is created for this table.
                    table.ForeignKey(
                        name: "FK_rata_komunikat_raty_rata_id",
                        column: x => x.RataId,
                        principalTable: "raty",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Here every column has an explicit PostgreSQL type. Only id, rata_id, data_wyslania
            // and sukces are required, so a row can be written even when no content, result code
            // or response exists. The message-content column takes its name from the name
            // argument, not from the property name.
            migrationBuilder.CreateTable(
                name: "rata_komunikat_sms_smart_send_result",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    rata_id = table.Column<Guid>(type: "uuid", nullable: false),
                    data_wyslania = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    sukces = table.Column<bool>(type: "boolean", nullable: false),
                    zawartosc_wiadomosci = table.Column<string>(name: "zawartoC592_wiadomoU59Bci", type: "text", nullable: true),
                    wynik_wyslania_wiadomosci = table.Column<int>(type: "integer", nullable: true),
                    komunikat = table.Column<int>(type: "integer", nullable: true),
                    komunikat_text = table.Column<string>(type: "text", nullable: true),
                    odpowiedz_wiadomosci = table.Column<string>(type: "text", nullable: true),
                    odpowiedz_wiadomosci_parsing_error = table.Column<string>(type: "text", nullable: true),
                    sending_uuid = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the lowercase "id" column.
                    table.PrimaryKey("PK_rata_komunikat_sms_smart_send_result", x => x.id);
                    // No onDelete is given, so the default NoAction applies. Deleting a "raty" row
                    // that still has send results fails until those results are removed.
                    table.ForeignKey(
                        name: "FK_rata_komunikat_sms_smart_send_result_raty_rata_id",
                        column: x => x.rata_id,
                        principalTable: "raty",
                        principalColumn: "id");
                });

            // This index on rata_id serves lookups of results per installment. It also serves the
            // foreign-key check when "raty" rows are deleted.
            migrationBuilder.CreateIndex(
                name: "IX_rata_komunikat_sms_smart_send_result_rata_id",
                table: "rata_komunikat_sms_smart_send_result",
                column: "rata_id");
        }
    }
}
