using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class CreateCommonDataStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns keep the names and types from the target model; changing one without a
            // new migration leaves the database and the model out of step.
            migrationBuilder.CreateTable(
                name: "user_state",
                columns: table => new
                {
                    id_user_state = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    declaration = table.Column<string>(type: "varchar", nullable: false),
                    change_date = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    default_name = table.Column<string>(type: "varchar", nullable: false),
                    is_active = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key name follows the PK_<table> convention the tooling expects
                    // when it later alters or drops this constraint.
                    table.PrimaryKey("PK_user_state", x => x.id_user_state);
                });

            // user_type has no foreign key to user_state or anything else, so the two tables can
            // be created and dropped in either order.
            migrationBuilder.CreateTable(
                name: "user_type",
                columns: table => new
                {
                    id_user_type = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    declaration = table.Column<string>(type: "varchar", nullable: false),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    default_name = table.Column<string>(type: "varchar", nullable: false),
                    removed = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key name follows the PK_<table> convention the tooling expects
                    // when it later alters or drops this constraint.
                    table.PrimaryKey("PK_user_type", x => x.id_user_type);
                });

            // Ids are given explicitly to identity-by-default columns; PostgreSQL accepts this but
            // does not move the sequence, so the first insert without an id would get 1 and clash
            // with the seeded key.
            migrationBuilder.InsertData(
                table: "user_state",
                columns: new[] { "id_user_state", "change_date", "declaration", "default_name", "is_active" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Active", "Aktywny", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PendingForPassword", "Oczekuje na hasło", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PendingForManager", "Oczekuje na menedżera", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PendingForQuaverixAdmin", "Oczekuje na admina", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ManagerRejected", "Menedżer odrzucił", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "QuaverixAdminRejected", "Admin odrzucił", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UserRemoved", "Użytkownik usunięty", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ManagerRemoved", "Menedżer usunięty", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AccountExpired", "Wygasło konto", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "RemovedByQuaverixAdmin", "Usunięty przez admina", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "RemovedByUser", "Usunięty przez użytkownika", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LongTimeNoSee", "Dawno niewidziany", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PasswordKnown", "Zna hasło", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AccountExpired", "Konto wygasło", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PasswordExpired", "Hasło wygasło", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotChange", "Brak zmian", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "CreateError", "Błąd tworzenia", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UpdateError", "Błąd edycji", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DeleteError", "Błąd usuwania", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AnotherError", "Inny błąd", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "CreateError", "Błąd tworzenia", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UpdateError", "Błąd aktualizacji", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DeleteError", "Błąd usuwania", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AnotherError", "Inny błąd", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Sended", "Wysłano", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Accepted", "Zaakceptowano", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OpenUrl", "Otwarto adres www", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WrongPasswordOpposite", "Nie zna hasła", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DisplayPassword", "Wyświetlono hasło", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PasswordDisplayedAfterOpeningWww", "Wyświetlono hasło po otworzeniu www", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "RemovedP", "Usunięto", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ReadyForRemove", "Do usunięcia", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Deleting", "Usuwanie", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "BlockedWithError", "Zablokowane z błędem", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AccessDenied", "Brak dostępu", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AccessAdded", "Dostęp dodany", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Waiting", "Oczekiwanie", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "New", "Nowy", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Executed", "Wykonano", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Inactivated", "Wykonano", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Removed", "Usunięty", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Removed", "Usunięta", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NotChanged", "Nie zsynchronizowano", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AdministratorRejected", "Administrator odrzucił", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OpenError", "Brak dostępu", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "UnknownWrongPassword", "Nie zna hasła", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Opened", "Otwarto", true }
                });

            // Unlike user_state, this seed has no matching HasData in the target model, so the
            // snapshot does not know these four rows and later model diffs will not track or
            // update them.
            migrationBuilder.InsertData(
                table: "user_type",
                columns: new[] { "id_user_type", "declaration", "default_name", "last_update", "removed" },
                values: new object[,]
                {
                    { 1, "QuaverixAdmin", "Admin", new DateTime(2022, 11, 14, 13, 19, 40, 0, DateTimeKind.Utc), false },
                    { 2, "Manager", "Manager", new DateTime(2022, 11, 14, 13, 19, 40, 0, DateTimeKind.Utc), false },
                    { 3, "User", "Uzytkownik", new DateTime(2022, 11, 14, 13, 19, 40, 0, DateTimeKind.Utc), false },
                    { 4, "Administrator", "Admin", new DateTime(2022, 11, 14, 13, 19, 40, 0, DateTimeKind.Utc), false }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the tables removes the seeded rows with them, so Down needs no DeleteData
            // step.
            migrationBuilder.DropTable(
                name: "user_state");

            migrationBuilder.DropTable(
                name: "user_type");
        }
    }
}
