/*
 * Defines a schema migration for the MssqlIxnoriaContext database that creates seven tables when
 * applied and drops the same seven when reverted. Six of the tables share one set of shipment
 * columns and the same five-column composite primary key, and differ only in the extra columns
 * each adds. The seventh, Wysylajacy, is keyed by a single whole-number column. Entity Framework
 * Core calls Up when migrating forward and Down when rolling back, and links this class to the
 * context through its DbContext and Migration attributes. No foreign keys or indexes beyond the
 * primary keys are created, so the tables do not depend on one another.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable IDE0161
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20221122095932_CreatePPPrzesylkaStructure")]
    public partial class CreatePPPrzesylkaStructure : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Issues one CREATE TABLE per call, in the order written. No table references another, so
        /// the order only shapes the script and does not decide whether it succeeds. If a table
        /// with one of these names already exists, the CREATE for it fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only this shipment table has the non-null uniqueidentifier Id, and Id is neither
            // part of the key nor unique. Two rows may share an Id, while two rows with equal
            // values in the five key columns are rejected whatever their Id. The column
            // PrzesylkaKuriera has the same name as the table.
            migrationBuilder.CreateTable(
                name: "PrzesylkaKuriera",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The key is Data, both postal-code ints, LiczbaPaczek and PrzesylkaKuriera,
                    // all non-null. For example, two rows with the same Data down to datetime2's
                    // fractional seconds, codes 1000 and 2000, LiczbaPaczek 3 and PrzesylkaKuriera
                    // 5 collide. Any difference in the fraction of Data makes them distinct. The
                    // nvarchar(max) columns could not be key columns in SQL Server anyway.
                    table.PrimaryKey("PK_PrzesylkaKuriera", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // Has the common shipment columns plus ColumnID and NazwaOdbiorcy, and three non-null
            // int columns Kp, Rk and Zam that every insert must supply.
            migrationBuilder.CreateTable(
                name: "PrzesylkaPacza",
                columns: table => new
                {
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    NazwaOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Kp = table.Column<int>(type: "int", nullable: false),
                    Rk = table.Column<int>(type: "int", nullable: false),
                    Zam = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Same five key columns as the other shipment tables, but each table has its
                    // own key. The same key values can therefore appear once in each table without
                    // conflict.
                    table.PrimaryKey("PK_PrzesylkaPacza", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // Its column list is the same as PrzesylkaPacza without Kp, Rk and Zam. Opis is
            // non-null here too, so a row without it is refused.
            migrationBuilder.CreateTable(
                name: "PrzesylkaZapowiedziana",
                columns: table => new
                {
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    NazwaOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Uniqueness is enforced only on the five key columns. ColumnID may repeat
                    // across rows.
                    table.PrimaryKey("PK_PrzesylkaZapowiedziana", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // This and the next two tables have identical columns: the common shipment set plus
            // ColumnID, NazwaOdbiorcy, free-text Oids and Uwagi, and a non-null int
            // RejestracjaPrzesylki. RejestracjaPrzesylki is not part of the key. Two registrations
            // that differ only in it therefore collide.
            migrationBuilder.CreateTable(
                name: "RejestracjaPrzesylkiPpPrzyjete",
                columns: table => new
                {
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    NazwaOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Oids = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RejestracjaPrzesylki = table.Column<int>(type: "int", nullable: false),
                    Uwagi = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Key is built from the same five columns as the other shipment tables.
                    table.PrimaryKey("PK_RejestracjaPrzesylkiPpPrzyjete", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // Columns match RejestracjaPrzesylkiPpPrzyjete exactly; only the table and key names
            // differ.
            migrationBuilder.CreateTable(
                name: "RejestracjaPrzesylkiPpWyjete",
                columns: table => new
                {
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    NazwaOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Oids = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RejestracjaPrzesylki = table.Column<int>(type: "int", nullable: false),
                    Uwagi = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // A row can hold the same key values here and in the other registration tables
                    // at once, since each key constraint is local to its table.
                    table.PrimaryKey("PK_RejestracjaPrzesylkiPpWyjete", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // Third table with the registration layout; its columns and key are the same as the
            // previous two.
            migrationBuilder.CreateTable(
                name: "RejestracjaPrzesylkiPpZwroconeWystawione",
                columns: table => new
                {
                    Data = table.Column<DateTime>(type: "datetime2", nullable: false),
                    KodPocztowyKuriera = table.Column<int>(type: "int", nullable: false),
                    KodPocztowyOdbiorcy = table.Column<int>(type: "int", nullable: false),
                    LiczbaPaczek = table.Column<int>(type: "int", nullable: false),
                    Odbiorca = table.Column<int>(type: "int", nullable: true),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PrzesylkaKuriera = table.Column<int>(type: "int", nullable: false),
                    Wysylajacy = table.Column<decimal>(type: "decimal(20,0)", nullable: true),
                    MiejscowoscOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Pobranie = table.Column<bool>(type: "bit", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    NazwaOdbiorcy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Oids = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RejestracjaPrzesylki = table.Column<int>(type: "int", nullable: false),
                    Uwagi = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // As in every shipment table, Odbiorca, Wysylajacy and MiejscowoscOdbiorcy
                    // stay nullable and outside the key.
                    table.PrimaryKey("PK_RejestracjaPrzesylkiPpZwroconeWystawione", x => new { x.Data, x.KodPocztowyKuriera, x.KodPocztowyOdbiorcy, x.LiczbaPaczek, x.PrzesylkaKuriera });
                });

            // NumerPocztowy uses decimal(20,0), the same type as the nullable Wysylajacy column in
            // the shipment tables. It holds whole numbers of up to 20 digits, which is enough for
            // any unsigned 64-bit value. The tables are linked by no foreign key. A shipment may
            // therefore carry a Wysylajacy value that has no row here, or null.
            migrationBuilder.CreateTable(
                name: "Wysylajacy",
                columns: table => new
                {
                    NumerPocztowy = table.Column<decimal>(type: "decimal(20,0)", nullable: false),
                    ColumnID = table.Column<int>(type: "int", nullable: false),
                    Nazwa = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Single-column key: each NumerPocztowy appears once, while ColumnID and Nazwa
                    // may repeat.
                    table.PrimaryKey("PK_Wysylajacy", x => x.NumerPocztowy);
                });
        }

        /// <summary>
        /// Reverses Up by dropping all seven tables together with any rows they hold. No foreign
        /// keys link them, so any drop order would succeed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table that no longer exists fails, so Down expects the schema that Up
            // left behind.
            migrationBuilder.DropTable(
                name: "PrzesylkaKuriera");

            migrationBuilder.DropTable(
                name: "PrzesylkaPacza");

            migrationBuilder.DropTable(
                name: "PrzesylkaZapowiedziana");

            migrationBuilder.DropTable(
                name: "RejestracjaPrzesylkiPpPrzyjete");

            migrationBuilder.DropTable(
                name: "RejestracjaPrzesylkiPpWyjete");

            migrationBuilder.DropTable(
                name: "RejestracjaPrzesylkiPpZwroconeWystawione");

            // After this last drop, none of the tables that Up created remain.
            migrationBuilder.DropTable(
                name: "Wysylajacy");
        }
    }
}
