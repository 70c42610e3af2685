/*
 * Reverts the migration by dropping seven tables from the KRZ schema, with one DropTable operation
 * per table, run in the order listed.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable


namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

/// <inheritdoc />
public partial class InitialKRZStructure : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Each call names both the table and the schema, so only these KRZ-qualified tables are
        // removed, and this method leaves the KRZ schema itself in place.
        migrationBuilder.DropTable(
            name: "T_EOPCA",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPPR",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPRS",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPZ1",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPZ2",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPZA",
            schema: "KRZ");

        migrationBuilder.DropTable(
            name: "T_EOPZP",
            schema: "KRZ");
    }
}
