/*
 * Changes the schema for MssqlIxnoriaContext. Up cuts the link from tb_SmartSmsExecuteResults to
 * tb_Measurments, turns str_ExecuteType from tinyint into nullable text, adds a bool_IsChild flag
 * to measurements and adds a table of parent and child measurement ids. Down reverses these steps
 * in the opposite order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230803115659_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        // The foreign key and then its index are dropped first because SQL Server refuses to drop
        // a column that a constraint or index still uses.
        migrationBuilder.DropForeignKey(name: "FK_tb_SmartSmsExecuteResults_tb_Measurments_int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults");

        migrationBuilder.DropIndex(name: "IX_tb_SmartSmsExecuteResults_int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults");

        migrationBuilder.DropColumn(name: "int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults");


            // Existing tinyint values are converted to their text form, so a stored 3 becomes "3".
            migrationBuilder.AlterColumn<string>(name: "str_ExecuteType",
                table: "tb_SmartSmsExecuteResults",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(byte),
                oldType: "tinyint");

            // The column is non-nullable, so the default false gives every existing measurement
            // row the value 0.
            migrationBuilder.AddColumn<bool>(name: "bool_IsChild",
                table: "tb_Measurments",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Only a primary key is declared, so SQL Server does not check that parent and child
            // ids exist in tb_Measurments.
            migrationBuilder.CreateTable(name: "tb_MeasurmentMatchingsTable",
                columns: table => new
                {
                    int_MeasurmentMatchingsId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    int_ParentMeasurmentId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    int_ChildMeasurmentId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(name: "PK_tb_MeasurmentMatchingsTable",
                        columns: x => x.int_MeasurmentMatchingsId);
                });

            migrationBuilder.CreateIndex(name: "IX_tb_SmartSmsExecuteResults_int_ExecuteId",
                table: "tb_SmartSmsExecuteResults",
                column: "int_ExecuteId");

            // Because of the filter, uniqueness is enforced only among rows where bool_IsChild is
            // 1, and rows with 0 are left out of the index.
            migrationBuilder.CreateIndex(name: "IX_tb_Measurments_bool_IsChild_int_MeasurmentId",
                table: "tb_Measurments",
                columns: new[]
                {
                    "bool_IsChild",
                    "int_MeasurmentId"
                },
                unique: true,
                filter: "[bool_IsChild] != 0");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(name: "tb_MeasurmentMatchingsTable");

            migrationBuilder.DropIndex(name: "IX_tb_SmartSmsExecuteResults_int_ExecuteId",
                table: "tb_SmartSmsExecuteResults");

            migrationBuilder.DropIndex(name: "IX_tb_Measurments_bool_IsChild_int_MeasurmentId",
                table: "tb_Measurments");

            migrationBuilder.DropColumn(name: "bool_IsChild",
                table: "tb_Measurments");

            // Each stored text must convert to a tinyint from 0 to 255 and must not be null, or
            // this step fails.
            migrationBuilder.AlterColumn<byte>(name: "str_ExecuteType",
                table: "tb_SmartSmsExecuteResults",
                type: "tinyint",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // The column comes back empty, so every row holds NULL and the links dropped in Up are
            // not restored.
            migrationBuilder.AddColumn<Guid>(name: "int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults",
                type: "uniqueidentifier",
                nullable: true);

            // The IS NOT NULL filter lets many rows share NULL while each non-null measurement id
            // may appear only once.
            migrationBuilder.CreateIndex(name: "IX_tb_SmartSmsExecuteResults_int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults",
                column: "int_MeasurmentId",
                unique: true,
                filter: "[int_MeasurmentId] IS NOT NULL");

            // The key is added last because both the column and its index must exist first.
            migrationBuilder.AddForeignKey(name: "FK_tb_SmartSmsExecuteResults_tb_Measurments_int_MeasurmentId",
                table: "tb_SmartSmsExecuteResults",
                column: "int_MeasurmentId",
                principalTable: "tb_Measurments",
                principalColumn: "int_MeasurmentId");
        }
    }
}
