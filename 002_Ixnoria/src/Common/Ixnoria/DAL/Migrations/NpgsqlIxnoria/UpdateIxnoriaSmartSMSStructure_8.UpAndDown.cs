using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230901112237_UpdateIxnoriaSmartSMSStructure_8")]
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Positional arguments: column, table, schema third-string; not nullable with default
            // false, so existing rows receive false instead of the add failing on a required
            // column.
            migrationBuilder.AddColumn<bool>("tempwywolk", "pndtaimpbzhabmeughou", null, null, null, false, "vymthkgaloesjs", false, false, null, null, null, null);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Must name the same column, table and schema as Up; stored values are lost.
            migrationBuilder.DropColumn("tempwywolk", "pndtaimpbzhabmeughou", "vymthkgaloesjs");
        }
    }
}
