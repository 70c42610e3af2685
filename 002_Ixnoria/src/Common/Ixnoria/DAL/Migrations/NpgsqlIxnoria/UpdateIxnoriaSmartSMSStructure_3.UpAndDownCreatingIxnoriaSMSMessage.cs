/*
 * Defines an Entity Framework Core migration for the PostgreSQL Ixnoria context that adds SMS
 * message storage. Up creates a message table and a send-attempt table, each keyed by a uuid, then
 * indexes attempts by their message id. Down removes both tables again.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using NpgsqlTypes;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only delivery_terminated_date may be null. The timestamp columns store no time zone
            // offset.
            _ = migrationBuilder.CreateTable(name: "IxnoriaSMSMessage", columns: ok => new
            {
                id = ok.Column<Guid>(type: "uuid", nullable: false), created_date = ok.Column<DateTime>(type: "timestamp without time zone", nullable: false), delivery_terminated_date = ok.Column<DateTime?>(type: "timestamp without time zone", nullable: true), delivery_attempts = ok.Column<int>(type: "integer", nullable: false), delivery_priority = ok.Column<int>(type: "integer", nullable: false), topic_group_id = ok.Column<int>(type: "integer", nullable: false), topic_id = ok.Column<int>(type: "integer", nullable: false), recipient_id = ok.Column<int>(type: "integer", nullable: false), phone_number = ok.Column<string>(type: "text", nullable: false), text = ok.Column<string>(type: "text", nullable: false)
            }, constraints: ok =>
            {
                // No default value is set for id, so every insert must supply its own uuid.
                _ = ok.PrimaryKey(name: "pk_ixnoria_sms_message", columns: ok2 => new { ok2.id });
            });

            // No foreign key is declared from this table to IxnoriaSMSMessage, so the database
            // does not check that an attempt's message exists, and deleting a message leaves its
            // attempts in place.
            _ = migrationBuilder.CreateTable(name: "IxnoriaSMSMessageSendAttempt", columns: ok => new
            {
                id = ok.Column<Guid>(type: "uuid", nullable: false), created_date = ok.Column<DateTime>(type: "timestamp without time zone", nullable: false), sms_message_id = ok.Column<Guid>(type: "uuid", nullable: false), send_sms_binder_response_id = ok.Column<Guid>(type: "uuid", nullable: false)
            }, constraints: ok =>
            {
                // As with messages, the attempt id has no database default and must be supplied on
                // insert.
                _ = ok.PrimaryKey(name: "pk_ixnoria_sms_message_send_attempt", columns: ok2 => new { ok2.id });
            });

            // The index is not unique, so one message can have many attempts. It speeds up
            // fetching a message's attempts by sms_message_id.
            _ = migrationBuilder.CreateIndex(name: "ix_ixnoria_sms_message_send_attempt_sms_message_id", table: "IxnoriaSMSMessageSendAttempt", column: "sms_message_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key.
            _ = migrationBuilder.DropTable(name: "IxnoriaSMSMessage");

            // Removing this table also drops the sms_message_id index created in Up.
            _ = migrationBuilder.DropTable(name: "IxnoriaSMSMessageSendAttempt");
        }
    }
}
