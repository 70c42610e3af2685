/*
 * Defines one part of a partial migration class whose Up step changes nothing and whose Down step
 * drops three tables from the public schema, so rolling it back deletes those tables and all their
 * rows.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The three drops run one after another in this order, starting with ognivorecords.
            migrationBuilder.DropTable(
                name: "ognivorecords",
                schema: "public");

            migrationBuilder.DropTable(
                name: "ognivocontainers",
                schema: "public");

            // The ognivos table is dropped last, after both other tables are gone.
            migrationBuilder.DropTable(
                name: "ognivos",
                schema: "public");
        }
    }
}
