/*
 * Creates three SQL Server tables for phone SMS handling and drops them again: a log of received
 * messages, a settings row per phone port, and a per-user SMS configuration. None of the tables
 * has a foreign key to another, so the order in which Up creates them and Down drops them does not
 * matter.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// Each table gets a Guid primary key with no database default, so the inserting side must
        /// supply every Id value.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // In this table only PhoneSmsData (up to 2000 characters) is required text. The parse
            // columns ParsedMessageEsymsSettingId, ParseSuccess and ParseError are nullable, so a
            // row may exist with no parse result at all. Encoding is a tinyint, which limits it to
            // values 0 to 255.
            migrationBuilder.CreateTable(
                name: "PhoneSmsIncomeLog",
                columns: table => new
                {
                    Id = table.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ReceiveDate = table.Property<DateTime>(type: "datetime2", nullable: false),
                    Message = table.Property<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    SenderInfo = table.Property<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    RecipientInfo = table.Property<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    Encoding = table.Property<byte>(type: "tinyint", nullable: false),
                    OriginalMessage = table.Property<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    OriginalMessageBase64 = table.Property<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    ParsedMessageEsymsSettingId = table.Property<long>(type: "bigint", nullable: true),
                    ParseSuccess = table.Property<bool>(type: "bit", nullable: true),
                    ParseError = table.Property<string>(type: "nvarchar(1000)", nullable: true),
                    PhoneSmsData = table.Property<string>(type: "nvarchar(2000)", maxLength: 2000, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PhoneSmsIncomeLog", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PhoneSmsSetting",
                columns: table => new
                {
                    Id = table.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Enabled = table.Property<bool>(type: "bit", nullable: false),
                    PhonePort = table.Property<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    Description = table.Property<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    DateModified = table.Property<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PhoneSmsSetting", x => x.Id);
                    // The alternate key makes PhonePort unique across the table, and inserting a
                    // second row with the same port fails. It can also act as a principal key for
                    // relationships in the EF model, which is possible because PhonePort is
                    // non-nullable.
                    table.UniqueConstraint("AK_PhoneSmsSetting_PhonePort", x => x.PhonePort);
                });

            // The database does not enforce any link between ReceiveSmsMessagesPortIdList and
            // PhoneSmsSetting. The list is free text in an nvarchar(max) column.
            migrationBuilder.CreateTable(
                name: "UserConfigurationSms",
                columns: table => new
                {
                    Id = table.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    EnableReceiveSmsMessages = table.Property<bool>(type: "bit", nullable: false),
                    SenderNumber = table.Property<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    EventTypeSmsSearch = table.Property<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    MessagePatternValidation = table.Property<string>(type: "nvarchar(1)", nullable: true),
                    ReceiveSmsMessagesPortIdList = table.Property<string>(type: "nvarchar(max)", nullable: true),
                    CheckSmsClosest = table.Property<int>(type: "int", nullable: true),
                    OpenClosestTicket = table.Property<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserConfigurationSms", x => x.Id);
                });
        }

        /// <summary>
        /// Down reverses Up by dropping all three tables together with any rows they hold. Because
        /// the tables share no foreign keys, the drop order is free.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "PhoneSmsIncomeLog");

            migrationBuilder.DropTable(
                name: "PhoneSmsSetting");

            migrationBuilder.DropTable(
                name: "UserConfigurationSms");
        }
    }
}
