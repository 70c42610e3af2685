/*
 * Replaces the nullable TableName column of dbo.ZusUsers with a nullable EntityName column, and
 * Down restores TableName. The old column is dropped and a new one is added rather than renamed,
 * so stored values are not carried over in either direction.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810211955_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing TableName values are discarded here, before EntityName exists.
            migrationBuilder.DropColumn(
                name: "TableName",
                table: "ZusUsers",
                schema: "dbo");

            // Unlike Down, no column type is given here.
            migrationBuilder.AddColumn<string>(
                name: "EntityName",
                table: "ZusUsers",
                schema: "dbo",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up in reverse order: it removes EntityName, then re-adds TableName.
            migrationBuilder.DropColumn(
                name: "EntityName",
                table: "ZusUsers",
                schema: "dbo");

            // Every row gets null, since the column is nullable and no default is set.
            migrationBuilder.AddColumn<string>(
                name: "TableName",
                table: "ZusUsers",
                type: "nvarchar(max)",
                schema: "dbo",
                nullable: true);
        }
    }
}
