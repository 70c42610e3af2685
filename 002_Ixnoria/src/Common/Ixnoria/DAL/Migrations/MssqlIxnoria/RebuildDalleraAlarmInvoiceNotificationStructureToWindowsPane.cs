using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class RebuildDalleraAlarmInvoiceNotificationStructureToWindowsPane : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the DalleraAlarmInvoiceNotification table with an int identity key starting
            // at 1 and stepping by 1. Login, Password and Server are all non-nullable varchar(150)
            // columns. A value longer than 150 characters is rejected by SQL Server rather than
            // stored in part.
            migrationBuilder.CreateTable(
                name: "DalleraAlarmInvoiceNotification",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Login = table.Column<string>(type: "varchar(150)", nullable: false),
                    Password = table.Column<string>(type: "varchar(150)", nullable: false),
                    Server = table.Column<string>(type: "varchar(150)", nullable: false),
                    Enabled = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers Id alone. No column carries a unique constraint, so
                    // several rows may hold the same Login and Server.
                    table.PrimaryKey("PK_DalleraAlarmInvoiceNotification", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes every stored Login, Password and Server value, and Up
            // does not bring them back.
            migrationBuilder.DropTable(
                name: "DalleraAlarmInvoiceNotification");
        }
    }
}
