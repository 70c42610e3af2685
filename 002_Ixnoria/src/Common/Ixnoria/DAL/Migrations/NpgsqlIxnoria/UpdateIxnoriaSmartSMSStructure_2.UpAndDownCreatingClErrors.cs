using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the same six tables as the preceding step. Applied right after it, each
            // CreateTable meets an existing table of the same name and fails unless those tables
            // were dropped first.
            migrationBuilder.CreateTable(
                name: "balance",
                columns: table => new
                {
                    balance = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    package_info = table.Column<byte[]>(type: "jsonb", nullable: false),
                    line_number = table.Column<string>(type: "text", nullable: false),
                    updated_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the identity column balance itself, so PostgreSQL assigns it on
                    // insert unless a value is supplied. Explicit values do not advance the
                    // sequence and can later collide with generated ones.
                    table.PrimaryKey("PK_balance", x => x.balance);
                });

            // Client-side uuid keys apply here, because a uuid column cannot carry an identity
            // annotation.
            migrationBuilder.CreateTable(
                name: "contractual_data",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    pesent_id = table.Column<string>(type: "text", nullable: false),
                    bic = table.Column<string>(type: "text", nullable: false),
                    guid_customer = table.Column<Guid>(type: "uuid", nullable: false),
                    payment_method_type = table.Column<int>(type: "integer", nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The uuid key has no database default, so every insert must supply Id. A
                    // repeated value fails on the primary key.
                    table.PrimaryKey("PK_contractual_data", x => x.Id);
                });

            // Column names mix quoted upper case with snake_case, so any raw query must match each
            // spelling exactly.
            migrationBuilder.CreateTable(
                name: "ClErrors",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "uuid", nullable: false),
                    UserMessages = table.Column<string>(type: "text", nullable: false),
                    ERROR_CATEGORYID = table.Column<Guid>(type: "uuid", nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    created_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_updated_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // ID has no database default, so callers create it. Every column is NOT NULL,
                    // so missing text must be written as an empty string rather than null.
                    table.PrimaryKey("PK_ClErrors", x => x.ID);
                });

            // Indexed on INTERNAL_ERRORCODE, not on the provider code, so lookups by provider code
            // scan the table.
            migrationBuilder.CreateTable(
                name: "ErrorDefinition",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "uuid", nullable: false),
                    PROVIDER_ERRORCODE = table.Column<string>(type: "text", nullable: false),
                    PROVIDER_IDENTIFIERCODE = table.Column<string>(type: "text", nullable: false),
                    INTERNAL_ERRORID = table.Column<Guid>(type: "uuid", nullable: false),
                    INTERNAL_ERRORCODE = table.Column<int>(type: "integer", nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    created_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_updated_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The uuid key ID has no database default and must be supplied on insert. All
                    // nine columns reject null.
                    table.PrimaryKey("PK_ErrorDefinition", x => x.ID);
                });

            // The audit columns created_by and last_updated_by are timestamps, not user names;
            // values written to them must be DateTime.
            migrationBuilder.CreateTable(
                name: "error_message_info",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "uuid", nullable: false),
                    FUNCTIONNAME = table.Column<string>(type: "text", nullable: false),
                    EXCEPTIONMESSAGE = table.Column<string>(type: "text", nullable: false),
                    ERRORMESSAGE = table.Column<string>(type: "text", nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    created_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_updated_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is indexed, so queries by FUNCTIONNAME or by message
                    // text scan the table.
                    table.PrimaryKey("PK_error_message_info", x => x.ID);
                });

            // Unlike the preceding step, the customer column is named guid_customer and
            // contractual_datab is gone, which matches the model snapshot.
            migrationBuilder.CreateTable(
                name: "transaction",
                columns: table => new
                {
                    IdTransaction = table.Column<Guid>(type: "uuid", nullable: false),
                    guid_customer = table.Column<Guid>(type: "uuid", nullable: false),
                    line_number = table.Column<string>(type: "text", nullable: false),
                    email = table.Column<string>(type: "text", nullable: false),
                    other_information = table.Column<string>(type: "text", nullable: false),
                    service_type = table.Column<int>(type: "integer", nullable: false),
                    pos_terminal_name = table.Column<string>(type: "text", nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    created_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    last_updated_by = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    status = table.Column<byte>(type: "smallint", nullable: false),
                    result_code = table.Column<int>(type: "integer", nullable: false),
                    payment_method_type = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key column keeps the name IdTransaction, which the Dapper mapping reads.
                    table.PrimaryKey("PK_transaction", x => x.IdTransaction);
                });

            // ERROR_CATEGORYID gets only a non-unique index and no foreign key, so the database
            // never checks its values against another table, and many rows may share one category.
            migrationBuilder.CreateIndex(
                name: "IX_ClErrors_ERROR_CATEGORYID",
                table: "ClErrors",
                column: "ERROR_CATEGORYID");

            // The index is not unique, so several provider codes may map to the same internal
            // code. Nothing here ties INTERNAL_ERRORID to ClErrors either.
            migrationBuilder.CreateIndex(
                name: "IX_ErrorDefinition_INTERNAL_ERRORCODE",
                table: "ErrorDefinition",
                column: "INTERNAL_ERRORCODE");

            // Speeds up lookups of transactions by customer; the index is not unique, so one
            // customer can have many transactions.
            migrationBuilder.CreateIndex(
                name: "IX_transaction_guid_customer",
                table: "transaction",
                column: "guid_customer");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops all six tables along with their data.
            migrationBuilder.DropTable(
                name: "balance");

            // None of these tables declares a foreign key to another, so the drop order carries no
            // dependency and can be changed.
            migrationBuilder.DropTable(
                name: "contractual_data");

            // Dropping the table also removes IX_ClErrors_ERROR_CATEGORYID, since PostgreSQL drops
            // a table's indexes with it, so no separate DropIndex is needed.
            migrationBuilder.DropTable(
                name: "ClErrors");

            // IX_ErrorDefinition_INTERNAL_ERRORCODE goes with this table in the same way.
            migrationBuilder.DropTable(
                name: "ErrorDefinition");

            migrationBuilder.DropTable(
                name: "error_message_info");

            // IX_transaction_guid_customer is removed along with this table. Any rollback loses
            // every stored transaction row.
            migrationBuilder.DropTable(
                name: "transaction");
        }
    }
}
