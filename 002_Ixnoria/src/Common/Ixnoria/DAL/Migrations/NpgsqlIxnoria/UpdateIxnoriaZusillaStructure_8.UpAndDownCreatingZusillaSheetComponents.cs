/*
 * Reversible Entity Framework Core migration for the PostgreSQL context that adds three unlinked
 * tables for sheet headers, sheet rows and sheet components. Up creates the tables first and then
 * four single-column indexes, because each index needs its table to exist. Down drops only the
 * tables. EF Core records the migration id from the attribute in its history table and uses it to
 * decide whether this step has already been applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name argument of each Column call sets the physical column name, so the database
            // columns are "Id", "FileCreatedBy" and so on. The snake_case property names only
            // label columns inside this builder and in the key lambda. FileCreatedBy is a byte
            // property stored as smallint, since PostgreSQL has no one-byte integer type. Id is an
            // identity column generated by default, so the database assigns it unless an insert
            // supplies a value.
            migrationBuilder.CreateTable(
                name: "zusilla_sheet_headers",
                columns: table => new
                {
                    id = table.Column<int>(name: "Id", type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    file_created_by = table.Column<byte>(name: "FileCreatedBy", type: "smallint", nullable: false),
                    date_time_of_file_creation = table.Column<DateTime>(name: "DateTimeOfFileCreation", type: "timestamp with time zone", nullable: false),
                    file_type = table.Column<short>(name: "FileType", type: "smallint", nullable: false),
                    no_of_product_records = table.Column<int>(name: "NoOfProductRecords", type: "integer", nullable: true),
                    no_of_bundle_records = table.Column<int>(name: "NoOfBundleRecords", type: "integer", nullable: true),
                    no_of_components_records = table.Column<int>(name: "NoOfComponentsRecords", type: "integer", nullable: true),
                    additional_info_field = table.Column<string>(name: "AdditionalInfoField", type: "character varying(256)", nullable: true),
                    zusilla_synchronization_status = table.Column<short>(name: "ZusillaSynchronizationStatus", type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_zusilla_sheet_headers", x => x.id);
                })
                .Annotation("Npgsql:Enum:file_creator", ",Zusilla,Ixnoria")
                .Annotation("Npgsql:Enum:zusilla_file_type", "f,b,c")
                .Annotation("Npgsql:Enum:zusilla_sheet_synchronization_status", "eq,lt,gt");

            // Rows and components use uuid keys with no database default, so the inserting code
            // must supply every id. ZusillaSheetHeaderId holds a header id but is declared without
            // a foreign key, so the database does not check that the header exists.
            // ZusillaSheetRowType is a plain integer, unlike the smallint type columns of the
            // header table.
            migrationBuilder.CreateTable(
                name: "zusilla_sheet_rows",
                columns: table => new
                {
                    id = table.Column<Guid>(name: "Id", type: "uuid", nullable: false),
                    zusilla_sheet_header_id = table.Column<int>(name: "ZusillaSheetHeaderId", type: "integer", nullable: false),
                    zusilla_sheet_row_type = table.Column<int>(name: "ZusillaSheetRowType", type: "integer", nullable: false),
                    date_time_of_row_creation = table.Column<DateTime>(name: "DateTimeOfRowCreation", type: "timestamp with time zone", nullable: false),
                    additional_info_field = table.Column<string>(name: "AdditionalInfoField", type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_zusilla_sheet_rows", x => x.id);
                });

            // Apart from Id, only Name and AmountOfPrints are non-null, so a component insert must
            // provide both. The file paths, zip name, form and heading numbers and the three extra
            // info fields may all be null.
            migrationBuilder.CreateTable(
                name: "zusilla_sheet_components",
                columns: table => new
                {
                    id = table.Column<Guid>(name: "Id", type: "uuid", nullable: false),
                    name = table.Column<string>(name: "Name", type: "text", nullable: false),
                    description = table.Column<string>(name: "Description", type: "text", nullable: true),
                    form_number = table.Column<string>(name: "FormNumber", type: "text", nullable: true),
                    heading_components_number = table.Column<string>(name: "HeadingComponentsNumber", type: "text", nullable: true),
                    zip_file_name = table.Column<string>(name: "ZipFileName", type: "text", nullable: true),
                    additional_info_1 = table.Column<string>(name: "AdditionalInfo1", type: "text", nullable: true),
                    additional_info_2 = table.Column<string>(name: "AdditionalInfo2", type: "text", nullable: true),
                    additional_info_3 = table.Column<string>(name: "AdditionalInfo3", type: "text", nullable: true),
                    amount_of_prints = table.Column<int>(name: "AmountOfPrints", type: "integer", nullable: false),
                    original_filepath = table.Column<string>(name: "OriginalFilepath", type: "text", nullable: true),
                    component_stored_filepath = table.Column<string>(name: "ComponentStoredFilepath", type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_zusilla_sheet_components", x => x.id);
                });

            // The header indexes support lookups by creator and by file type. Like all indexes
            // here, they refer to the physical column names set by the name arguments above, not
            // to the snake_case labels.
            migrationBuilder.CreateIndex(
                name: "IX_zusilla_sheet_headers_FileCreatedBy",
                table: "zusilla_sheet_headers",
                column: "FileCreatedBy");

            migrationBuilder.CreateIndex(
                name: "IX_zusilla_sheet_headers_FileType",
                table: "zusilla_sheet_headers",
                column: "FileType");

            // This index is non-unique, so many rows may share one header id, and all rows of a
            // header can be found through it.
            migrationBuilder.CreateIndex(
                name: "IX_zusilla_sheet_rows_ZusillaSheetHeaderId",
                table: "zusilla_sheet_rows",
                column: "ZusillaSheetHeaderId");

            migrationBuilder.CreateIndex(
                name: "IX_zusilla_sheet_rows_ZusillaSheetRowType",
                table: "zusilla_sheet_rows",
                column: "ZusillaSheetRowType");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes, so Down needs no
            // DropIndex calls. Because no foreign keys join these tables, they can be dropped in
            // any order.
            migrationBuilder.DropTable(
                name: "zusilla_sheet_components");

            migrationBuilder.DropTable(
                name: "zusilla_sheet_headers");

            migrationBuilder.DropTable(
                name: "zusilla_sheet_rows");
        }
    }
}
