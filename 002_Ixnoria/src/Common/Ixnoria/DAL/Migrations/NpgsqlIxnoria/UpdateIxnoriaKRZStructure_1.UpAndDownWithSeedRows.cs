using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

/// <inheritdoc />
[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230711121329_UpdateIxnoriaKRZStructure_1")]
public partial class UpdateIxnoriaKRZStructure_1 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Renaming instead of dropping keeps the existing mark values; they become the letter part
        // of the split mark.
        migrationBuilder.RenameColumn(
            name: "aircraft_mark",
            table: "pl_krz",
            newName: "aircraft_mark_char",
            schema: "ixnoria");

        // Existing rows get 0 here because the column is non-nullable and needs a value for rows
        // already present.
        migrationBuilder.AddColumn<int>(
            name: "aircraft_mark_number",
            table: "pl_krz",
            schema: "ixnoria",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.CreateTable(
            name: "lu_krz_aircraft_mark_in_country",
            schema: "ixnoria",
            columns: table => new
            {
                aircraft_mark = table.Column<char>(type: "character varying(2)", maxLength: 2, nullable: false),
                country_name = table.Column<string>(type: "text", nullable: false)
            },
            constraints: table =>
            {
                // The prefix is the primary key, so each prefix maps to exactly one country, and
                // inserting a duplicate prefix makes the migration fail.
                table.PrimaryKey("pk_lu_krz_aircraft_mark_in_country", x => x.aircraft_mark);
            });

        // This must come after CreateTable because the seed rows go into the table created just
        // above.
        migrationBuilder.InsertData(
            table: "lu_krz_aircraft_mark_in_country",
            columns: new[] { "aircraft_mark", "country_name" },
            values: new object[,]
            {
                { 0, "Argentina" },
                { 1, "Brazylia" },
                { 2, "Kanada" },
                { 3, "Niemcy" },
                { 4, "Estonia" },
                { 5, "Francja" }
            },
            schema: "ixnoria");

        migrationBuilder.InsertData(
            table: "lu_krz_aircraft_mark_with_number_restriction",
            columns: new[] { "even_only", "lower_limit" },
            values: new object[,]
            {
                { 0, "1" },
                { 1, "2" },
                { 2, "3" },
                { 3, "4" }
            },
            schema: "ixnoria");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down undoes the steps of Up in reverse order.
        migrationBuilder.DropTable(
            name: "lu_krz_aircraft_mark_in_country",
            schema: "ixnoria");

        // Any number parts stored since Up are lost; they are not merged back into the renamed
        // mark column.
        migrationBuilder.DropColumn(
            name: "aircraft_mark_number",
            table: "pl_krz",
            schema: "ixnoria");

        migrationBuilder.RenameColumn(
            name: "aircraft_mark_char",
            table: "pl_krz",
            newName: "aircraft_mark",
            schema: "ixnoria");
    }
}
