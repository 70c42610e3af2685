/*
 * Migration that replaces the Konfiguracje table with configurations. Up creates the new table,
 * copies each old row into it with SQL and only then drops the old table, so the copy must stay
 * between those two steps. Down recreates an empty Konfiguracje and drops configurations, so no
 * rows are carried back.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKonfiguracja : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id has no generation strategy here, so copied rows keep their old Guid Ids.
            migrationBuilder.CreateTable(
                name: "configurations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: true),
                    Caption = table.Column<string>(type: "text", nullable: true),
                    Description = table.Column<string>(type: "text", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    Discriminator = table.Column<string>(type: "text", nullable: true),
                    LookupPatterns = table.Column<string>(type: "text", nullable: true),
                    HasValue = table.Column<bool>(type: "boolean", nullable: false),
                    Value_WidokStartowy_LastCashRegisterId = table.Column<Guid>(type: "uuid", nullable: true),
                    Value_WidokStartowy_CashRegisterId = table.Column<Guid>(type: "uuid", nullable: true),
                    Value_WidokStartowy_Mode = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_configurations", x => x.Id);
                });

            // Each old row becomes one start-view setting. Nazwa fills both Name and Caption,
            // Description is an empty string, Created is the migration time, Discriminator and
            // LookupPatterns are WidokStartowy, HasValue is true and both cash register Ids are
            // null. Wartosc moves to Value_WidokStartowy_Mode, with WybranaKasa renamed to KasaId,
            // so Wartosc WybranaKasa gives Mode KasaId while any other value is copied unchanged.
            migrationBuilder.Sql(
                """
                INSERT INTO configurations(
                    "Id", "Name", "Caption", "Description", "Created", "Discriminator", "LookupPatterns", "HasValue", "Value_WidokStartowy_CashRegisterId", "Value_WidokStartowy_LastCashRegisterId", "Value_WidokStartowy_Mode") 
                SELECT 
                    "Id", "Nazwa", "Nazwa", '', now(), 'WidokStartowy', 'WidokStartowy', true, null, null, CASE WHEN "Wartosc" = 'WybranaKasa' THEN 'KasaId' ELSE "Wartosc" END 
                FROM "Konfiguracje";
                """);

            migrationBuilder.DropTable(
                name: "Konfiguracje");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Recreates only the old table shape, with Wartosc up to 20 characters and Nazwa up to
            // 50, both required; no data is inserted.
            migrationBuilder.CreateTable(
                name: "Konfiguracje",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Wartosc = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    LastModifiedBy = table.Column<string>(type: "text", nullable: true),
                    LastModifiedWhen = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    Nazwa = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Konfiguracje", x => x.Id);
                });

            migrationBuilder.DropTable(
                name: "configurations");
        }
    }
}
