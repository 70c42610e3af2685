/*
 * Creates five tables for the Npgsql context through EF Core migrations: attachment,
 * document_type, pi, ppm_state, and pi_attachment_link, which joins the first three by their ids.
 * Up creates the three principal tables before the link table so that its foreign keys have
 * targets. It then adds a unique index on document_type.code, a unique index on
 * ppm_state.pi_number and a plain index on the link table's id_document_type. Down drops the
 * tables again, starting with the link table, and ppm_state stands alone with no foreign key to
 * pi.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The Migration attribute id ties this class to the row EF Core writes in its migrations
    /// history table, and its timestamp prefix orders it among the other migrations of
    /// NpgsqlIxnoriaContext.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
    public class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // In each column spec, the anonymous member name is what later lambdas such as x =>
            // x.id refer to, while a name: argument sets the real database column. Here,
            // date_modification is stored as modification_date and date_creation as creation_date.
            // Every column marked nullable: false must be supplied on insert, except is_delete,
            // which defaults to false.
            migrationBuilder.CreateTable(
                name: "attachment",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false).Annotation("SqlServer:Identity", "1, 1"),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    title = table.Column<string>(type: "text", nullable: false),
                    content = table.Column<byte[]>(type: "bytea", nullable: false),
                    date_modification = table.Column<DateTime>(name: "modification_date", type: "date", nullable: false),
                    date_creation = table.Column<DateTime>(name: "creation_date", type: "date", nullable: false),
                    size = table.Column<int>(type: "integer", nullable: false),
                    is_delete = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    user_modification_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_creation_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_delete_id = table.Column<Guid>(type: "uuid", nullable: true),
                    content_type = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_attachment", x => x.id);
                },
                comment: "Polaczenie z dokumentami");

            // The code column gets the unique index ix_doc_type_code at the end of Up, so no two
            // document types can share a code.
            migrationBuilder.CreateTable(
                name: "document_type",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false).Annotation("SqlServer:Identity", "1, 1"),
                    title = table.Column<string>(type: "text", nullable: false),
                    description = table.Column<string>(type: "text", nullable: false),
                    is_delete = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    id_status_zt = table.Column<int>(type: "integer", nullable: false),
                    date_creation = table.Column<DateTime>(name: "creation_date", type: "date", nullable: false),
                    date_modification = table.Column<DateTime>(name: "modification_date", type: "date", nullable: false),
                    user_creation_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_modification_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_delete_id = table.Column<Guid>(type: "uuid", nullable: true),
                    code = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_document_type", x => x.id);
                },
                comment: "Zawiera dane o typach dokumentow ppm");

            // The anonymous member start_data is stored as the column start_date. In this table
            // pi_number is a nullable bigint with no unique index, unlike ppm_state.pi_number, and
            // uuid is text, whereas attachment.uuid is a Guid.
            migrationBuilder.CreateTable(
                name: "pi",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false).Annotation("SqlServer:Identity", "1, 1"),
                    name = table.Column<string>(type: "text", nullable: false),
                    pi_number = table.Column<long>(type: "bigint", nullable: true),
                    start_data = table.Column<DateTime>(name: "start_date", type: "date", nullable: false),
                    end_date = table.Column<DateTime>(type: "date", nullable: false),
                    id_unit = table.Column<Guid>(type: "uuid", nullable: false),
                    is_delete = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    url = table.Column<string>(type: "text", nullable: false),
                    date_modification = table.Column<DateTime>(name: "modification_date", type: "date", nullable: false),
                    date_creation = table.Column<DateTime>(name: "creation_date", type: "date", nullable: false),
                    id_status_zt = table.Column<int>(type: "integer", nullable: false),
                    id_basic_data = table.Column<Guid>(type: "uuid", nullable: false),
                    id_financial_data = table.Column<Guid>(type: "uuid", nullable: true),
                    user_modification_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_creation_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_delete_id = table.Column<Guid>(type: "uuid", nullable: true),
                    uuid = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_pi", x => x.id);
                },
                comment: "Zawiera dane o pi projektu xls");

            // The id column is a plain integer with no annotation, so every insert has to supply
            // it. The pi_number column is required, and no foreign key links it to pi, so a number
            // with no matching pi row is accepted.
            migrationBuilder.CreateTable(
                name: "ppm_state",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false),
                    id_klient = table.Column<Guid>(type: "uuid", nullable: false),
                    date_modification = table.Column<DateTime>(name: "modification_date", type: "date", nullable: false),
                    is_delete = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    user_modification_id = table.Column<Guid>(type: "uuid", nullable: true),
                    pi_number = table.Column<long>(type: "bigint", nullable: false),
                    total_rec_net = table.Column<decimal>(type: "numeric", nullable: true),
                    total_exp_net = table.Column<decimal>(type: "numeric", nullable: true),
                    total_or_budget = table.Column<decimal>(type: "numeric", nullable: true),
                    total_pv_budget = table.Column<decimal>(type: "numeric", nullable: true),
                    total_ac_budget = table.Column<decimal>(type: "numeric", nullable: true),
                    total_ev_budget = table.Column<decimal>(type: "numeric", nullable: true),
                    state_category = table.Column<string>(type: "text", nullable: false),
                    comment = table.Column<string>(type: "text", nullable: true),
                    date_ppm_start = table.Column<DateTime>(type: "date", nullable: true),
                    date_ppm_end = table.Column<DateTime>(type: "date", nullable: true),
                    cost_plan_time = table.Column<decimal>(type: "numeric", nullable: true),
                    cost_evolution_time = table.Column<decimal>(type: "numeric", nullable: true),
                    state_evolution_time = table.Column<decimal>(type: "numeric", nullable: true),
                    state_category_id = table.Column<int>(type: "integer", nullable: true),
                    currency_id = table.Column<string>(type: "text", nullable: false),
                    id_section = table.Column<Guid>(type: "uuid", nullable: true),
                    total_client_net = table.Column<decimal>(type: "numeric", nullable: true),
                    user_creation_id = table.Column<Guid>(type: "uuid", nullable: true),
                    user_delete_id = table.Column<Guid>(type: "uuid", nullable: true),
                    date_creation = table.Column<DateTime>(name: "creation_date", type: "date", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppm_state", x => x.id);
                },
                comment: "Zawiera dane o głownych statusach portfolio ");

            // This table is created after attachment, document_type and pi because its three
            // foreign keys reference their id columns.
            migrationBuilder.CreateTable(
                name: "pi_attachment_link",
                columns: table => new
                {
                    id_pi = table.Column<Guid>(type: "uuid", nullable: false),
                    id_attachment = table.Column<Guid>(type: "uuid", nullable: false),
                    id_document_type = table.Column<Guid>(type: "uuid", nullable: false),
                    date_modification = table.Column<DateTime>(name: "modification_date", type: "date", nullable: false),
                    date_creation = table.Column<DateTime>(name: "creation_date", type: "date", nullable: false),
                    is_delete = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    // The composite key covers all three ids, so one attachment can be linked to
                    // one pi several times only under different document types. An exact repeat of
                    // the triple is rejected.
                    table.PrimaryKey("PK_pi_attachment_link", x => new { x.id_pi, x.id_attachment, x.id_document_type });
                    // All three foreign keys cascade on delete, so removing a row from attachment,
                    // document_type or pi also removes every link row that points to it.
                    table.ForeignKey(
                        name: "FK_pi_attachment_link_attachment_id_attachment",
                        column: x => x.id_attachment,
                        principalTable: "attachment",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_pi_attachment_link_document_type_id_document_type",
                        column: x => x.id_document_type,
                        principalTable: "document_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_pi_attachment_link_pi_id_pi",
                        column: x => x.id_pi,
                        principalTable: "pi",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Polaczenie z dokumentami");

            // Because the index is unique, inserting a second document_type with a code already in
            // use fails.
            migrationBuilder.CreateIndex(
                name: "ix_doc_type_code",
                table: "document_type",
                column: "code",
                unique: true);

            // Because the index is unique, there can be at most one ppm_state row per pi_number.
            // Rows with is_delete set to true still hold their number and block a new row with the
            // same value.
            migrationBuilder.CreateIndex(
                name: "ix_ppm_state_pi_number",
                table: "ppm_state",
                column: "pi_number",
                unique: true);

            // The primary key index leads with id_pi, so it does not serve lookups by
            // id_document_type alone. This index covers them, for example when a cascading delete
            // from document_type looks for matching link rows.
            migrationBuilder.CreateIndex(
                name: "IX_pi_attachment_link_id_document_type",
                table: "pi_attachment_link",
                column: "id_document_type");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The link table is dropped first because its foreign keys reference attachment,
            // document_type and pi. PostgreSQL refuses to drop a table while another table's
            // constraint still depends on it.
            migrationBuilder.DropTable(
                name: "pi_attachment_link");

            // The ppm_state table has no foreign keys, so its position in this sequence does not
            // matter. Once the link table is gone, the remaining three tables can also be dropped
            // in any order.
            migrationBuilder.DropTable(
                name: "ppm_state");

            migrationBuilder.DropTable(
                name: "attachment");

            migrationBuilder.DropTable(
                name: "document_type");

            migrationBuilder.DropTable(
                name: "pi");
        }
    }
}
