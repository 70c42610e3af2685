/*
 * Adds two non-nullable columns, start_job_time and last_error_count, to the watki_robocze table
 * in the epu schema, and Down drops them again for rollback.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class EPUStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, rows that already exist are filled with the
            // year-1 minimum DateTime, which carries no time zone kind.
            migrationBuilder.AddColumn<DateTime>(
            name: "start_job_time",
            table: "watki_robocze",
            schema: "epu",
            nullable: false,
            defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Rows that already exist start with a count of zero.
            migrationBuilder.AddColumn<long>(
                name: "last_error_count",
                table: "watki_robocze",
                schema: "epu",
                nullable: false,
                defaultValue: 0L);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards the values stored in it, so a rollback loses any recorded
            // job start times.
            migrationBuilder.DropColumn(
                name: "start_job_time",
                table: "watki_robocze",
                schema: "epu");

            // This column is also dropped, so its error counts are lost on rollback too.
            migrationBuilder.DropColumn(
                name: "last_error_count",
                table: "watki_robocze",
                schema: "epu");
        }
    }
}
