/*
 * An Entity Framework Core migration for the MSSQL Ixnoria context. Up removes the
 * HavingRecordInFlapDepartments flag from TradeOperators and creates three Zusilla tables. Each
 * new table has a database-generated GUID key, an import timestamp, nullable status and
 * confirmation fields, and an optional operator link to Users.UserExternalId, and each link column
 * gets an index. Down drops the three tables and re-adds the flag, so a round trip loses both the
 * stored flags and the Zusilla rows.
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
    [Migration("20230810211955_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its values; Down cannot restore them and re-adds the
            // column with false in every existing row.
            migrationBuilder.DropColumn(
                name: "HavingRecordInFlapDepartments",
                table: "TradeOperators");

            // The newsequentialid() default lets the database fill Id when an insert omits it,
            // giving increasing GUIDs on the same server. decimal(20,0) stores any integer of up
            // to 20 digits, for example 18446744073709551615. decimal(20) is the same type,
            // because SQL Server defaults the scale to 0.
            migrationBuilder.CreateTable(
                name: "ZusillaInvRawDatas",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "newsequentialid()"),
                    ExternalId = table.Column<decimal>(type: "decimal(20,0)", nullable: false),
                    EanCode = table.Column<string>(type: "varchar(15)", nullable: false),
                    Ixnoria_CombId = table.Column<decimal>(type: "decimal(20)", nullable: false),
                    VarioProdId = table.Column<decimal>(type: "decimal(20)", nullable: false),
                    TechDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    Editor = table.Column<string>(type: "varchar(12)", nullable: false),
                    EmpExternalId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ImportDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    DestinationSystemStatus = table.Column<int>(type: "int", nullable: true),
                    OperatorUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    OperatorConfirmDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is on the generated Id, so nothing at the database level
                    // stops two rows from sharing the same ExternalId.
                    table.PrimaryKey("PK_ZusillaInvRawDatas", x => x.Id);
                    // No onDelete is given, so the builder's default of no action applies:
                    // deleting or rekeying a Users row that a row still references fails.
                    // OperatorUserId is nullable, so a row can exist before any operator is
                    // recorded.
                    table.ForeignKey(
                        name: "FK_ZusillaInvRawDatas_Users_OperatorUserId",
                        column: x => x.OperatorUserId,
                        principalTable: "Users",
                        principalColumn: "UserExternalId");
                });

            // RawDataExternalId has the same decimal(20,0) type as ZusillaInvRawDatas.ExternalId,
            // but no foreign key joins the two, so the database does not check that a matching
            // raw-data row exists.
            migrationBuilder.CreateTable(
                name: "ZusillaInvRefs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "newsequentialid()"),
                    RawDataExternalId = table.Column<decimal>(type: "decimal(20,0)", nullable: false),
                    RefCode = table.Column<string>(type: "varchar(31)", nullable: false),
                    TextColumn_3 = table.Column<string>(type: "varchar(20)", nullable: false),
                    OperatorUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ImportDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    OperatorConfirmDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    DestinationSystemStatus = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // As in the other tables, the key is the generated GUID rather than any
                    // imported value.
                    table.PrimaryKey("PK_ZusillaInvRefs", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ZusillaInvRefs_Users_OperatorUserId",
                        column: x => x.OperatorUserId,
                        principalTable: "Users",
                        principalColumn: "UserExternalId");
                });

            // SetPartQty as decimal(12,3) holds 9 integer digits and 3 decimals, so 123456789.125
            // fits. A value with a fourth decimal such as 1.2345 is rounded on store.
            migrationBuilder.CreateTable(
                name: "ZusillaProductData",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "newsequentialid()"),
                    ExternalId = table.Column<decimal>(type: "decimal(20,0)", nullable: false),
                    EanCode = table.Column<string>(type: "varchar(15)", nullable: false),
                    ProdIndex = table.Column<string>(type: "varchar(30)", nullable: false),
                    ProdName = table.Column<string>(type: "varchar(150)", nullable: false),
                    SetPartQty = table.Column<decimal>(type: "decimal(12,3)", nullable: true),
                    SetIndExtId = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    BaseCode = table.Column<string>(type: "varchar(30)", nullable: true),
                    EmpExternalId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OperatorConfirmDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    DestinationSystemStatus = table.Column<int>(type: "int", nullable: true),
                    ImportDateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    OperatorUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZusillaProductData", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ZusillaProductData_Users_OperatorUserId",
                        column: x => x.OperatorUserId,
                        principalTable: "Users",
                        principalColumn: "UserExternalId");
                });

            // SQL Server does not index foreign-key columns on its own. These three indexes serve
            // lookups by operator and the reference checks run when a Users row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ZusillaInvRawDatas_OperatorUserId",
                table: "ZusillaInvRawDatas",
                column: "OperatorUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ZusillaInvRefs_OperatorUserId",
                table: "ZusillaInvRefs",
                column: "OperatorUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ZusillaProductData_OperatorUserId",
                table: "ZusillaProductData",
                column: "OperatorUserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables references another, so their drop order does not matter.
            // Dropping a table also removes its foreign key and index.
            migrationBuilder.DropTable(
                name: "ZusillaInvRawDatas");

            migrationBuilder.DropTable(
                name: "ZusillaInvRefs");

            migrationBuilder.DropTable(
                name: "ZusillaProductData");

            // Existing TradeOperators rows need a value for a non-nullable column, so defaultValue
            // false is what lets this AddColumn succeed on a populated table.
            migrationBuilder.AddColumn<bool>(
                name: "HavingRecordInFlapDepartments",
                table: "TradeOperators",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }
    }
}
