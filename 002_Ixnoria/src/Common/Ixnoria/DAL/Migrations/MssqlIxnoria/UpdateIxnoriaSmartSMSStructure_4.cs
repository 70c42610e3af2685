/*
 * Lets two timestamp columns of SCHEMA.OUTBOX accept NULL, and Down makes them required datetime2
 * columns again; the Migration and DbContext attributes let Entity Framework Core order this step
 * by its id and apply it to MssqlIxnoriaContext databases.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
[Migration("20230802075739_UpdateIxnoriaSmartSMSStructure_4")]
[DbContext(typeof(MssqlIxnoriaContext))]
public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // After Up, an outbox row can be stored without a SENT_AT value.
        migrationBuilder.AlterColumn<DateTime>(
            name: "SENT_AT",
            table: "OUTBOX",
            schema: "SCHEMA",
            nullable: true,
            oldClrType: typeof(DateTime),
            oldType: "datetime2");

        // CREATED_AT is relaxed the same way, so rows may also lack a creation time.
        migrationBuilder.AlterColumn<DateTime>(
            name: "CREATED_AT",
            table: "OUTBOX",
            schema: "SCHEMA",
            nullable: true,
            oldClrType: typeof(DateTime),
            oldType: "datetime2");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // SQL Server refuses to make a column NOT NULL while any row holds NULL in it, so rolling
        // back needs SENT_AT filled first.
        migrationBuilder.AlterColumn<DateTime>(
            name: "SENT_AT",
            table: "OUTBOX",
            type: "datetime2",
            schema: "SCHEMA",
            nullable: false,
            oldClrType: typeof(DateTime),
            oldNullable: true);

        // The same precondition holds here: every row needs a CREATED_AT value before this alter
        // can succeed.
        migrationBuilder.AlterColumn<DateTime>(
            name: "CREATED_AT",
            table: "OUTBOX",
            type: "datetime2",
            schema: "SCHEMA",
            nullable: false,
            oldClrType: typeof(DateTime),
            oldNullable: true);
    }
}
