/*
 * Applies a PostgreSQL schema step through Entity Framework Core. It adds two optional uuid
 * columns to currencies_filter_values and creates the filter_values table, which pairs a debitors
 * row with a mobile_phone_numbers row. The Migration attribute's identifier places this step in
 * order among the context's other migrations.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing currencies_filter_values rows remain valid
            // without needing a default value.
            migrationBuilder.AddColumn<Guid>(
                name: "id_dluznika",
                table: "currencies_filter_values",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "id_numeru_telefonu",
                table: "currencies_filter_values",
                type: "uuid",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "filter_values",
                columns: table => new
                {
                    id_dluznika = table.Column<Guid>(type: "uuid", nullable: false),
                    id_numeru_telefonu = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // With this composite key, each id_dluznika and id_numeru_telefonu pair can
                    // appear at most once, while either value can appear in many pairs.
                    table.PrimaryKey("pk_filter_values", x => new { x.id_dluznika, x.id_numeru_telefonu });
                    // Because of the cascade, deleting a debitors row also deletes its
                    // filter_values rows, so no pair is left pointing at a missing row.
                    table.ForeignKey(
                        name: "fk_filter_values_debitors_id_dluznika",
                        column: x => x.id_dluznika,
                        principalTable: "debitors",
                        principalColumn: "id_dluznika",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a mobile_phone_numbers row likewise removes every filter_values
                    // pair that uses it.
                    table.ForeignKey(
                        name: "fk_filter_values_mobile_phone_numbers_id_numeru_telefonu",
                        column: x => x.id_numeru_telefonu,
                        principalTable: "mobile_phone_numbers",
                        principalColumn: "id_numeru_telefonu",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
