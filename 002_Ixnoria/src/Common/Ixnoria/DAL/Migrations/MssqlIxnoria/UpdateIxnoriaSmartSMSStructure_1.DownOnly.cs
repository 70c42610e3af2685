using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
			// Undoes this migration by dropping its tables in the "cat" schema. SQL Server refuses
			// to drop a table that a foreign key still references, so referencing tables must be
			// dropped first.
			migrationBuilder.DropTable("FRK_KOD", "cat");
			migrationBuilder.DropTable("FRK_GALAZ", "cat");
			migrationBuilder.DropTable("FRK_ST9", "cat");
			migrationBuilder.DropTable("FRK_OZK", "cat");
			migrationBuilder.DropTable("FRK_ZT9", "cat");
			migrationBuilder.DropTable("FRK_AD1", "cat");
			migrationBuilder.DropTable("FRK_ST1", "cat");
			migrationBuilder.DropTable("FRK_ST2", "cat");
			migrationBuilder.DropTable("FRK_ZT1", "cat");
        }
    }
}
