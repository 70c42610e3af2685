/*
 * Migration for the PostgreSQL context that adds three tables: a wide USERS record with contact,
 * mail, TCP, online and audit columns, a small USER_AGREEMENTS list, and USER_DIC_RIGHTS, a tree
 * of rights that points to itself through RIGHT_PARENT_ID. Up creates the tables and then the
 * index on the parent column, and Down drops all three again. No table here has a foreign key to
 * another, so the only link between rows is the rights table's link to itself.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is an identity column generated by default, so the database numbers rows when an
            // insert leaves it out but still accepts an explicit value. USER_ID is a separate
            // required integer with no unique constraint here. The fixed-length character(n)
            // columns, such as USER_TCP_PORT, are padded with spaces in PostgreSQL, so shorter
            // values read back with trailing blanks.
            migrationBuilder.CreateTable(
                name: "USERS",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    USER_ID = table.Column<int>(type: "integer", nullable: false),
                    USER_EMAIL = table.Column<string>(type: "character varying", maxLength: 50, nullable: false),
                    USER_EMAIL_PASSWORD = table.Column<string>(type: "text", nullable: false),
                    USER_MAIL_SERVER = table.Column<string>(type: "character varying", maxLength: 30, nullable: true),
                    USER_MAIL_PORT = table.Column<int>(type: "integer", nullable: true),
                    USER_MAIL_FTP = table.Column<string>(type: "character(11)", fixedLength: true, maxLength: 11, nullable: true),
                    USER_TCP_ADDRESS = table.Column<string>(type: "character varying", maxLength: 15, nullable: true),
                    USER_TCP_PORT = table.Column<string>(type: "character(5)", fixedLength: true, maxLength: 5, nullable: true),
                    USER_TCP_LOG_PSWD = table.Column<string>(type: "character(10)", fixedLength: true, maxLength: 10, nullable: true),
                    USER_LOG = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_PASSWORD = table.Column<string>(type: "character varying", maxLength: 50, nullable: false),
                    USER_FIRST_NAME = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_SURNAME = table.Column<string>(type: "character varying", maxLength: 50, nullable: false),
                    USER_PHONE_NUMBER = table.Column<string>(type: "character varying", maxLength: 20, nullable: true),
                    USER_ONLINE_COUNT = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_ONLINE_ADDRESS = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_ONLINE_PL_DESCRIPTION = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_LOGIN_INDICATOR = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_ONLINE_PASSWORD = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_STATUS = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_INDEKS = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_CODE = table.Column<string>(type: "character varying", maxLength: 50, nullable: true),
                    USER_INSERT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    USER_INSERT_PERSON = table.Column<int>(type: "integer", nullable: false),
                    USER_UPDATE_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    USER_UPDATE_PERSON = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // The key has an explicit name, so any later migration that drops or renames
                    // it must use USERS_PKEY.
                    table.PrimaryKey("USERS_PKEY", x => x.ID);
                });

            // The smallint identity caps generated positive keys at 32767. IS_ACTIVE is a byte in
            // the model but is stored as a PostgreSQL boolean column.
            migrationBuilder.CreateTable(
                name: "USER_AGREEMENTS",
                columns: table => new
                {
                    ID = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    AGR_DESCRIPTION = table.Column<string>(type: "character varying", maxLength: 500, nullable: true),
                    IS_ACTIVE = table.Column<byte>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("USER_AGREEMENTS_PKEY", x => x.ID);
                });

            // RIGHT_ORDER is a byte in the model, holding values 0 to 255, which fits the smallint
            // column.
            migrationBuilder.CreateTable(
                name: "USER_DIC_RIGHTS",
                columns: table => new
                {
                    ID = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RIGHT_APP_NAME = table.Column<string>(type: "character varying", maxLength: 20, nullable: false),
                    RIGHT_DESCRIPTION = table.Column<string>(type: "character varying", maxLength: 100, nullable: false),
                    RIGHT_ORDER = table.Column<byte>(type: "smallint", nullable: false),
                    RIGHT_PARENT_ID = table.Column<short>(type: "smallint", nullable: true),
                    RIGHT_GROUP = table.Column<string>(type: "character varying", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("USER_DIC_RIGHTS_PKEY", x => x.ID);
                    // RIGHT_PARENT_ID links a right to another row of the same table, so rights
                    // whose parent is null are the roots of the tree. No onDelete is given, so the
                    // action is NoAction, and deleting a right that still has children fails.
                    table.ForeignKey(
                        name: "FK_USER_DIC_RIGHTS_USER_DIC_RIGHTS_RIGHT_PARENT_ID",
                        column: x => x.RIGHT_PARENT_ID,
                        principalTable: "USER_DIC_RIGHTS",
                        principalColumn: "ID");
                });

            // PostgreSQL does not index foreign key columns on its own, so this index serves
            // lookups of a right's children and the checks made when a parent is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_USER_DIC_RIGHTS_RIGHT_PARENT_ID",
                table: "USER_DIC_RIGHTS",
                column: "RIGHT_PARENT_ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables is referenced by another, so the order of these drops does
            // not matter. Dropping USER_DIC_RIGHTS also removes its self-referencing key and the
            // parent index.
            migrationBuilder.DropTable(
                name: "USERS");

            migrationBuilder.DropTable(
                name: "USER_AGREEMENTS");

            migrationBuilder.DropTable(
                name: "USER_DIC_RIGHTS");
        }
    }
}
