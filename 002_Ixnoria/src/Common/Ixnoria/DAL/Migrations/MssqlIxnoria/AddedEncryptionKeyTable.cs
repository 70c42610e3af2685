/*
 * Creates the SQL Server table caa_encryption_key for the MssqlIxnoriaContext model when this
 * migration is applied, and drops it again on rollback. The table holds creation and usage
 * timestamps, an algorithm name of up to 20 characters, several unbounded text columns for
 * encrypted values, and two optional links to cat_user.id for the creator and the modifier. Up
 * builds the table with its key and foreign keys first, then indexes both link columns. Down only
 * drops the table.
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
    [Migration("20230426133454_AddedEncryptionKeyTable")]
    public partial class AddedEncryptionKeyTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity "1, 1" means the first inserted row gets id 1 and each later row one more.
            // Only the last-used and decrypted timestamps and the two user ids are nullable, so an
            // insert must supply every other column.
            migrationBuilder.CreateTable(
                name: "caa_encryption_key",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    date_time_key_created = table.Column<DateTime>(type: "datetime2", nullable: false),
                    date_time_encryption_key_used_last_time = table.Column<DateTime>(type: "datetime2", nullable: true),
                    date_time_encryption_key_decrypted = table.Column<DateTime>(type: "datetime2", nullable: true),
                    date_time_encryption_key_decrypted_base64 = table.Column<DateTime>(type: "datetime2", nullable: true),
                    date_time_encryption_key_decrypted_base64_url_encoded = table.Column<DateTime>(type: "datetime2", nullable: true),
                    date_time = table.Column<DateTime>(type: "datetime2", nullable: false),
                    user_modifier_id = table.Column<int>(type: "int", nullable: true),
                    encryption_algorithm = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    client_app_guid = table.Column<int>(type: "int", nullable: false),
                    app_encrypted_data = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    app_encrypted_key = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    active = table.Column<int>(type: "int", nullable: false),
                    encrypted_key = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    encrypted_key_base64 = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    encrypted_key_base64_url_encoded = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    user_creator_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The identity column is the primary key, so it also gets the table's
                    // clustered index by SQL Server default.
                    table.PrimaryKey("PK_caa_encryption_key", x => x.id);
                    // The column is nullable, so a row may have no creator. No delete action is
                    // given, so the default NoAction applies and deleting a referenced cat_user
                    // row fails.
                    table.ForeignKey(
                        name: "FK_caa_encryption_key_cat_user_user_creator_id",
                        column: x => x.user_creator_id,
                        principalTable: "cat_user",
                        principalColumn: "id");
                    // This is a separate constraint on the same principal table, with the same
                    // nullable, no-action rules as the creator link.
                    table.ForeignKey(
                        name: "FK_caa_encryption_key_cat_user_user_modifier_id",
                        column: x => x.user_modifier_id,
                        principalTable: "cat_user",
                        principalColumn: "id");
                });

            // SQL Server does not index foreign key columns on its own, so this index speeds up
            // joins and lookups by creator.
            migrationBuilder.CreateIndex(
                name: "IX_caa_encryption_key_user_creator_id",
                table: "caa_encryption_key",
                column: "user_creator_id");

            // This index does the same for the modifier column.
            migrationBuilder.CreateIndex(
                name: "IX_caa_encryption_key_user_modifier_id",
                table: "caa_encryption_key",
                column: "user_modifier_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its key, both foreign keys, both indexes and every
            // stored row, while cat_user stays untouched.
            migrationBuilder.DropTable(
                name: "caa_encryption_key");
        }
    }
}
