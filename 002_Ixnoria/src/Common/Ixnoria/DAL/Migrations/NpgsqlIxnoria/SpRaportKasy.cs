/*
 * Migration that adds the Raporty table for cash register reports and removes the Platnosc_ZwrotId
 * column from Operacje; Down undoes both steps in the opposite order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class SpRaportKasy : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-null, Waluta is capped at 20 characters and RaportKasySeria at
            // 100, matching the target model. Id is an identity-by-default column, so PostgreSQL
            // fills it on insert unless a value is given.
            migrationBuilder.CreateTable(
                name: "Raporty",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Czas = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    RaportKasyOd = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    RaportKasyDo = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    Waluta = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    RaportKasyId = table.Column<int>(type: "integer", nullable: false),
                    PosId = table.Column<Guid>(type: "uuid", nullable: false),
                    RaportKasySeria = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    Numer = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Raporty", x => x.Id);
                });

            // Dropping the column deletes its stored values, and Down only recreates the column.
            migrationBuilder.DropColumn(
                name: "Platnosc_ZwrotId",
                table: "Operacje");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Raporty");

            // The column comes back as a nullable uuid, so existing Operacje rows get null rather
            // than their earlier values.
            migrationBuilder.AddColumn<Guid>(
                name: "Platnosc_ZwrotId",
                table: "Operacje",
                type: "uuid",
                nullable: true);
        }
    }
}
