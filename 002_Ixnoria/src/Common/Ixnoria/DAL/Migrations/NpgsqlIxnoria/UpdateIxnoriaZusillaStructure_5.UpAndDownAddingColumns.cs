using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230724140539_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is required, so every row already in the table is filled with the default
            // of year 1, January 1, midnight. That is DateTime.MinValue with Unspecified kind.
            // Code reading this column has to treat that value as "no date recorded" for older
            // rows.
            migrationBuilder.AddColumn<DateTime>(
                name: "IntimatedDate",
                table: "IxnoriaZusillaIntimacy",
                type: "timestamp with time zone",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // These four text columns are optional, so existing rows simply get null and no
            // default is needed.
            migrationBuilder.AddColumn<string>(
                name: "Username",
                table: "IxnoriaZusillaIntimacy",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ScopeBusinessId",
                table: "IxnoriaZusillaIntimacy",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ScopeRegionId",
                table: "IxnoriaZusillaIntimacy",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ScopeWarehouseNumber",
                table: "IxnoriaZusillaIntimacy",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the five columns together with whatever data they hold.
            // Re-applying Up will not restore it: dates come back as the year-1 default and the
            // text columns come back as null.
            migrationBuilder.DropColumn(
                name: "IntimatedDate",
                table: "IxnoriaZusillaIntimacy",
                schema: null);

            migrationBuilder.DropColumn(
                name: "Username",
                table: "IxnoriaZusillaIntimacy",
                schema: null);

            migrationBuilder.DropColumn(
                name: "ScopeBusinessId",
                table: "IxnoriaZusillaIntimacy",
                schema: null);

            migrationBuilder.DropColumn(
                name: "ScopeRegionId",
                table: "IxnoriaZusillaIntimacy",
                schema: null);

            migrationBuilder.DropColumn(
                name: "ScopeWarehouseNumber",
                table: "IxnoriaZusillaIntimacy",
                schema: null);
        }
    }
}
