/*
 * Creates three tables in the SmartSMS schema when the migration is applied, and Down drops the
 * same three when it is rolled back. Each table gets only columns and a single-column primary key;
 * no indexes or foreign keys are declared here, so the tables do not depend on one another.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is keyed by the Data timestamp alone, so it holds one row per distinct
            // DateTime value, and inserting a second row with the same Data fails on the key.
            migrationBuilder.CreateTable(
                name: "Statystyki",
                schema: "SmartSMS",
                columns: table => new
                {
                    Data = table.Column<DateTime>(nullable: false),
                    Data_Aktualizacji = table.Column<DateTime>(nullable: false),
                    Wysłane = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // With Data as the key, a timestamp that differs only in a fraction of a
                    // second still counts as a separate row.
                    table.PrimaryKey("PK_Statystyki", x => x.Data);
                });

            // Every column is non-nullable, so an insert must supply the Guid key and all five
            // integer fields.
            migrationBuilder.CreateTable(
                name: "Odpowiedzi_Szczegóły",
                schema: "SmartSMS",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Unit_Id = table.Column<int>(nullable: false),
                    Twórca_Id = table.Column<int>(nullable: false),
                    Group_Id = table.Column<int>(nullable: false),
                    Status = table.Column<int>(nullable: false),
                    Punkty = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Odpowiedzi_Szczegóły", x => x.Id);
                });

            // Treść is the only required text column, while Nadawca, Odbiorca and Uwagi may be
            // null.
            migrationBuilder.CreateTable(
                name: "Wiadomości",
                schema: "SmartSMS",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Treść = table.Column<string>(nullable: false),
                    Nadawca = table.Column<string>(nullable: true),
                    Odbiorca = table.Column<string>(nullable: true),
                    Uwagi = table.Column<string>(nullable: true),
                    Aplikacja_Id = table.Column<Guid>(nullable: false),
                    Status = table.Column<int>(nullable: false),
                    MessageType = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The Guid Id is the only uniqueness rule, so rows with the same content or
                    // Aplikacja_Id are allowed.
                    table.PrimaryKey("PK_Wiadomości", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign keys link the three tables, so the drop order is free and matches the
            // creation order.
            migrationBuilder.DropTable(
                name: "Statystyki",
                schema: "SmartSMS");

            migrationBuilder.DropTable(
                name: "Odpowiedzi_Szczegóły",
                schema: "SmartSMS");

            migrationBuilder.DropTable(
                name: "Wiadomości",
                schema: "SmartSMS");
        }
    }
}
