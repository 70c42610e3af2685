/*
 * An Entity Framework Core migration with only an Up step, run against the SQL Server context. It
 * creates an SMS log table that points at an account table and a notification table, turns the
 * notification table's ID into an identity column, and adds new columns to that table and to a
 * second one. It ends by indexing every newly added reference column, so lookups by those columns
 * avoid full scans.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
#nullable disable
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The attributes bind this migration to its context; EF Core orders pending migrations by the
    /// timestamped ID, so this step runs after every migration with an earlier prefix.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
    public class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is a Guid with no database default or identity, so every insert into this table
            // must supply the key itself.
            migrationBuilder.CreateTable(name: "Ixnoria_SmartSMS_SMSLog", columns: b => new
            {
                ID = b.Column<Guid>(nullable: false),
                AccountId = b.Column<int>(type: "int", nullable: false),
                PowiadomienieId = b.Column<int>(type: "int", nullable: false),
                Sended = b.Column<DateTime>(type: "datetime"),
                SmsType = b.Column<int>(type: "int"),
                PhoneNumber = b.Column<string>(type: "varchar(100)", nullable: false),
                Message = b.Column<string>(type: "nvarchar(5000)"),
                Status = b.Column<int>(type: "int"),
                StatusCode = b.Column<int>(type: "int", nullable: false),
                StatusDecode = b.Column<string>(type: "varchar(2000)", nullable: false),
                Sended2 = b.Column<int>(type: "int"),
                SmsRemainingQuantity = b.Column<decimal>(type: "decimal(18,4)", nullable: false),
                ErrorCode = b.Column<string>(type: "varchar(1000)", nullable: false),
                NumberOfAttempts = b.Column<int>(type: "int"),
                SendResult = b.Column<int>(type: "int", nullable: false)
            }, constraints: b =>
            {
                // The primary key covers only ID; the reference columns get separate indexes at
                // the end of Up.
                b.PrimaryKey(name: "PK_Ixnoria_SmartSMS_SMSLog", x => x.ID);
                // Both foreign keys cascade, so deleting an account or a notification row also
                // deletes its log rows.
                b.ForeignKey(name: "FK_Ixnoria_SmartSMS_SMSLog_Ixnoria_SmartSMS_Account_AccountId", column: x => x.AccountId, principalTable: "Ixnoria_SmartSMS_Account", principalColumn: "ID", onDelete: ReferentialAction.Cascade);
                b.ForeignKey(name: "FK_Ixnoria_SmartSMS_SMSLog_Ixnoria_SmartSMS_PowiadomieniaSąd_PowiadomienieId", column: x => x.PowiadomienieId, principalTable: "Ixnoria_SmartSMS_PowiadomieniaSąd", principalColumn: "ID", onDelete: ReferentialAction.Cascade);
            });
            // The Annotation call marks ID for SQL Server identity generation; the old and new
            // column types are both int, so only the value generation changes.
            migrationBuilder.AlterColumn<int>(name: "ID", table: "Ixnoria_SmartSMS_PowiadomieniaSąd", type: "int", nullable: false, oldClrType: typeof(int), oldType: "int").Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
            // Existing rows get the current server date as the default, because the SQL Server
            // datetime type cannot hold 0001-01-01, since its range starts at 1753.
            migrationBuilder.AddColumn<DateTime>(name: "ResultDate", table: "Ixnoria_SmartSMS_PowiadomieniaSąd", type: "datetime", nullable: false, defaultValueSql: "GETDATE()");
            // Same GETDATE default as ResultDate, so existing rows get the time the migration
            // runs, not a real system date.
            migrationBuilder.AddColumn<DateTime>(name: "SystemDate", table: "Ixnoria_SmartSMS_PowiadomieniaSąd", type: "datetime", nullable: false, defaultValueSql: "GETDATE()");
            // Existing rows get 0 here; this column is indexed below but gets no foreign key in
            // this migration.
            migrationBuilder.AddColumn<int>(name: "SystemPowiadomienieId", table: "Ixnoria_SmartSMS_PowiadomieniaSąd", type: "int", nullable: false, defaultValue: 0);
            // These three columns are nullable, so existing rows get NULL and need no default.
            migrationBuilder.AddColumn<int>(name: "KontoZdarzeniaId", table: "Ixnoria_Kancelaria_Upadlosc", type: "int", nullable: true);
            migrationBuilder.AddColumn<int>(name: "PowiadomieniaSadId", table: "Ixnoria_Kancelaria_Upadlosc", type: "int", nullable: true);
            migrationBuilder.AddColumn<int>(name: "ZdarzeniaId", table: "Ixnoria_Kancelaria_Upadlosc", type: "int", nullable: true);
            // Indexes are created only after the columns exist, which is why they come after every
            // AddColumn and CreateTable.
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_Kancelaria_Upadlosc_KontoZdarzeniaId", table: "Ixnoria_Kancelaria_Upadlosc", column: "KontoZdarzeniaId");
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_Kancelaria_Upadlosc_PowiadomieniaSadId", table: "Ixnoria_Kancelaria_Upadlosc", column: "PowiadomieniaSadId");
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_Kancelaria_Upadlosc_ZdarzeniaId", table: "Ixnoria_Kancelaria_Upadlosc", column: "ZdarzeniaId");
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_SmartSMS_PowiadomieniaSąd_SystemPowiadomienieId", table: "Ixnoria_SmartSMS_PowiadomieniaSąd", column: "SystemPowiadomienieId");
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_SmartSMS_SMSLog_AccountId", table: "Ixnoria_SmartSMS_SMSLog", column: "AccountId");
            migrationBuilder.CreateIndex(name: "IX_Ixnoria_SmartSMS_SMSLog_PowiadomienieId", table: "Ixnoria_SmartSMS_SMSLog", column: "PowiadomienieId");
        }
    }
}
