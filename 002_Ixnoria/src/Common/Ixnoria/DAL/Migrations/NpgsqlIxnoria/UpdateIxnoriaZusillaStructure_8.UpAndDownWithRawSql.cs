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
            // Adding before dropping lets existing values in the lowercase column be copied. PostgreSQL
            // folds unquoted names to lowercase, but the provider quotes
            // identifiers, so "comment" and "Comment" are distinct columns.
            // No store type is given here, so the provider's default mapping for string applies.
            migrationBuilder.AddColumn<string>(
                name: "Comment",
                schema: "ixnoria",
                table: "zusillaorders",
                nullable: true);

            migrationBuilder.Sql("UPDATE \"ixnoria\".\"zusillaorders\" SET \"Comment\" = \"comment\";");

            migrationBuilder.DropColumn(
                name: "comment",
                schema: "ixnoria",
                table: "zusillaorders");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting renames the column back, so the stored comments are kept.
            migrationBuilder.RenameColumn(
                name: "Comment",
                schema: "ixnoria",
                table: "zusillaorders",
                newName: "comment");
        }
    }
}
