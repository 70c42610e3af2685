/*
 * Creates two standalone tables, ognivo_members and ognivo_payment_days, and drops them again in
 * Down. Each is keyed by a Guid Id and carries created and created_by columns. No foreign keys
 * link the two tables to each other or to any other table.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Most member columns are non-nullable, so every insert must fill them; only orders
            // and last_payment_amount may be null. The string columns have no length, so on SQL
            // Server they become nvarchar(max).
            migrationBuilder.CreateTable(
                name: "ognivo_members",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    created = table.Column<DateTime>(nullable: false),
                    created_by = table.Column<Guid>(nullable: false),
                    timestamp = table.Column<long>(nullable: false),
                    unid = table.Column<string>(nullable: false),
                    sid = table.Column<string>(nullable: false),
                    mail = table.Column<string>(nullable: false),
                    first_name = table.Column<string>(nullable: false),
                    last_name = table.Column<string>(nullable: false),
                    membership_status = table.Column<int>(nullable: false),
                    start_time = table.Column<DateTime>(nullable: false),
                    payment_status = table.Column<int>(nullable: false),
                    orders = table.Column<string>(nullable: true),
                    last_payment_amount = table.Column<decimal>(nullable: true)
                },
                constraints: table =>
                {
                    // The Guid primary key has no default or generation set here, so the inserting
                    // code supplies Id.
                    table.PrimaryKey("PK_ognivo_members", x => x.Id);
                });

            // members_number is a required int and message is the only nullable column. status is
            // a string here, whereas ognivo_members stores its statuses as int.
            migrationBuilder.CreateTable(
                name: "ognivo_payment_days",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    created = table.Column<DateTime>(nullable: false),
                    created_by = table.Column<Guid>(nullable: false),
                    date = table.Column<DateTime>(nullable: false),
                    status = table.Column<string>(nullable: false),
                    message = table.Column<string>(nullable: true),
                    members_number = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ognivo_payment_days", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the order of the two drops does not matter.
            migrationBuilder.DropTable(
                name: "ognivo_members");

            migrationBuilder.DropTable(
                name: "ognivo_payment_days");
        }
    }
}
