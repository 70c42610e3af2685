using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping before adding means existing values in the lowercase column are lost, not
            // copied. PostgreSQL folds unquoted names to lowercase, but the provider quotes
            // identifiers, so "comment" and "Comment" are distinct columns.
            migrationBuilder.DropColumn(
                name: "comment",
                schema: "ixnoria",
                table: "zusillaorders");

            // No store type is given here, so the provider's default mapping for string applies.
            migrationBuilder.AddColumn<string>(
                name: "Comment",
                schema: "ixnoria",
                table: "zusillaorders",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Comment",
                schema: "ixnoria",
                table: "zusillaorders");

            // Reverting restores an empty nullable text column.
            migrationBuilder.AddColumn<string>(
                name: "comment",
                schema: "ixnoria",
                table: "zusillaorders",
                type: "text",
                nullable: true);
        }
    }
}
