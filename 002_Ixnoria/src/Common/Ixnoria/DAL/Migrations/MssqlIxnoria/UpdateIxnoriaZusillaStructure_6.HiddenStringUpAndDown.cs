/*
 * Adds one nullable string column in Up and drops a column in Down. Each column name, table and
 * schema string is produced at run time by StringProtection.Decoder.Decode from an XOR of two
 * integer constants. The attributes tie this migration to MssqlIxnoriaContext and its ID.
 */
#pragma warning disable 1591

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20230725123910_UpdateIxnoriaZusillaStructure_6")]
public partial class UpdateIxnoriaZusillaStructure_6 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Because the column is nullable, existing rows get NULL in it and no default value has to
        // be supplied.
        migrationBuilder.AddColumn<string>(name: StringProtection.Decoder.Decode(1262640221 ^ 1262711471), table: StringProtection.Decoder.Decode(340635918 ^ 340564168), schema: StringProtection.Decoder.Decode(-1648748742 ^ -1648672770), nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(name: StringProtection.Decoder.Decode(973167703 ^ 973107877), table: StringProtection.Decoder.Decode(1801065580 ^ 1801141674), schema: StringProtection.Decoder.Decode(-761333611 ^ -761278383));
    }
}
