/*
 * Defines a schema migration for MssqlIxnoriaContext, where Up creates seven tables and Down drops
 * the same seven to undo it. Five of the tables stand alone, RejestrPrzesylek holds four optional
 * references to EPWalerutabela, and ASRejestrPrzesylekKrajowych shares its primary key with
 * RejestrPrzesylek. Both methods order their steps around those foreign keys, so referenced tables
 * are created before, and dropped after, the tables that point at them. The Migration attribute's
 * id places this step among the context's other migrations.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221122095932_CreatePPPrzesylkaStructure")]
    public partial class CreatePPPrzesylkaStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid key has no database default, so every insert must supply the Id value
            // itself. The property names on the left are only handles for the constraints block,
            // while the name argument sets the real column, so NumerPrzesylkiMiedzynarodowej
            // becomes the column Numer_Przesylki_Miedzynarodowej.
            migrationBuilder.CreateTable(
                name: "ASRejestrPrzesylekMiedzynarodowych",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    NumerPrzesylkiMiedzynarodowej = table.Column<string>(name: "Numer_Przesylki_Miedzynarodowej", type: "nvarchar(max)", nullable: false),
                    DataWprowadzenia = table.Column<DateTime>(name: "Data_Wprowadzenia", type: "datetime2", nullable: true),
                    OperatorID = table.Column<Guid>(name: "Operator_ID", type: "uniqueidentifier", nullable: true),
                    TypOperatora = table.Column<int>(name: "Typ_Operatora", type: "int", nullable: true),
                    TypUslugiOperatora = table.Column<int>(name: "Typ_Uslugi_Operatora", type: "int", nullable: true),
                    PotwierdzenieUtworzeniaEpozPrzesylki = table.Column<string>(name: "Potwierdzenie_Utworzenia_EPOZ_Przesylki", type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The key covers Id alone, and no other constraint or index is declared on
                    // this table.
                    table.PrimaryKey("PK_ASRejestrPrzesylekMiedzynarodowych", x => x.Id);
                });

            // Identity with seed 1 and increment 1 makes SQL Server fill Id itself. The first row
            // gets 1 and the next gets 2, and inserts must leave the column out unless
            // IDENTITY_INSERT is on.
            migrationBuilder.CreateTable(
                name: "EPUrzedySEPTSPTPodmiotySeptsp",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SymbolUrzedu = table.Column<string>(name: "Symbol_Urzedu", type: "nvarchar(450)", nullable: false),
                    RodzajUrzedu = table.Column<string>(name: "Rodzaj_Urzedu", type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    // Both string columns are required, so an insert that leaves either of them
                    // null fails.
                    table.PrimaryKey("PK_EPUrzedySEPTSPTPodmiotySeptsp", x => x.Id);
                });

            // This table is created before RejestrPrzesylek because that table's four foreign keys
            // point at its ID column, and they would fail against a table that does not exist yet.
            // nvarchar(450) is 900 bytes, the SQL Server size limit for an index key, so unlike
            // nvarchar(max) these columns can serve as index keys.
            migrationBuilder.CreateTable(
                name: "EPWalerutabela",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataWprowadzenia = table.Column<DateTime>(name: "Data_Wprowadzenia", type: "datetime2", nullable: false),
                    DataOstModyfikacji = table.Column<DateTime>(name: "Data_OstModyfikacji", type: "datetime2", nullable: true),
                    OperatorID = table.Column<Guid>(name: "Operator_ID", type: "uniqueidentifier", nullable: false),
                    OperatorKod = table.Column<int>(name: "Operator_Kod", type: "int", nullable: false),
                    StatusId = table.Column<int>(name: "Status_Id", type: "int", nullable: false),
                    Kod = table.Column<string>(name: "[Kod]", type: "nvarchar(450)", nullable: false),
                    OryginalnaNazwa = table.Column<string>(name: "Oryginalna_Nazwa", type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    // The key column here is upper-case ID, and the foreign keys below name
                    // principalColumn "ID" to match it.
                    table.PrimaryKey("PK_EPWalerutabela", x => x.ID);
                });

            // This table uses the same identity scheme as EPUrzedySEPTSPTPodmiotySeptsp. Its Kod
            // is nvarchar(max), so unlike Kod in EPWalerutabela it cannot be an index key column.
            migrationBuilder.CreateTable(
                name: "EPWalerutabela1",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Kod = table.Column<string>(name: "[Kod]", type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EPWalerutabela1", x => x.Id);
                });

            // No foreign key links this table to any other, so its place in the creation order is
            // free, and all of its columns are required.
            migrationBuilder.CreateTable(
                name: "EPZagranicaPocztyZagraniczne",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataWprowadzenia = table.Column<DateTime>(name: "Data_Wprowadzenia", type: "datetime2", nullable: false),
                    OperatorID = table.Column<Guid>(name: "Operator_ID", type: "uniqueidentifier", nullable: false),
                    OperatorKod = table.Column<int>(name: "Operator_Kod", type: "int", nullable: false),
                    Kod = table.Column<string>(name: "[Kod]", type: "nvarchar(450)", nullable: false),
                    Nazwa = table.Column<string>(name: "[Nazwa]", type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EPZagranicaPocztyZagraniczne", x => x.ID);
                });

            // The four nullable Guid columns ending in Id are the foreign key columns declared
            // below. Waga_Deklarowana as decimal(18,2) holds up to 16 digits before the point and
            // 2 after it, for example 1234.56.
            migrationBuilder.CreateTable(
                name: "RejestrPrzesylek",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    NumerPrzesylki = table.Column<string>(name: "Numer_Przesylki", type: "nvarchar(450)", nullable: false),
                    DataNadania = table.Column<DateTime>(name: "Data_Nadania", type: "datetime2", nullable: false),
                    DataWprowadzenia = table.Column<DateTime>(name: "Data_Wprowadzenia", type: "datetime2", nullable: false),
                    OperatorID = table.Column<Guid>(name: "Operator_ID", type: "uniqueidentifier", nullable: false),
                    TypOperatora = table.Column<int>(name: "Typ_Operatora", type: "int", nullable: false),
                    TypUslugiOperatora = table.Column<int>(name: "Typ_Uslugi_Operatora", type: "int", nullable: false),
                    PotwierdzenieUtworzeniaEpozPrzesylki = table.Column<string>(name: "Potwierdzenie_Utworzenia_EPOZ_Przesylki", type: "nvarchar(max)", nullable: true),
                    IloscOpakowan = table.Column<int>(name: "Ilosc_Opakowan", type: "int", nullable: true),
                    WagaDeklarowana = table.Column<decimal>(name: "Waga_Deklarowana", type: "decimal(18,2)", nullable: true),
                    UrzadNadaniaId = table.Column<Guid>(name: "UrzadNadaniaId", type: "uniqueidentifier", nullable: true),
                    UrzadPochodzeniaId = table.Column<Guid>(name: "UrzadPochodzeniaId", type: "uniqueidentifier", nullable: true),
                    KrajDocelowyId = table.Column<Guid>(name: "KrajDocelowyId", type: "uniqueidentifier", nullable: true),
                    UrzadWymianyId = table.Column<Guid>(name: "UrzadWymianyId", type: "uniqueidentifier", nullable: true),
                    GumNumer = table.Column<string>(name: "Gum_Numer", type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Id is also the key that ASRejestrPrzesylekKrajowych reuses as its own
                    // through the cascading foreign key further down.
                    table.PrimaryKey("PK_RejestrPrzesylek", x => x.Id);
                    // No onDelete is given, so MigrationBuilder uses ReferentialAction.NoAction.
                    // Deleting an EPWalerutabela row that is still referenced here fails rather
                    // than clearing or deleting this row, and a null KrajDocelowyId skips the
                    // check.
                    table.ForeignKey(
                        name: "FK_RejestrPrzesylek_EPWalerutabela_KrajDocelowyId",
                        column: x => x.KrajDocelowyId,
                        principalTable: "EPWalerutabela",
                        principalColumn: "ID");
                    // This is the second of four keys into the same EPWalerutabela.ID column, so
                    // one row may point several of these columns at the same EPWalerutabela row or
                    // at different ones.
                    table.ForeignKey(
                        name: "FK_RejestrPrzesylek_EPWalerutabela_UrzadNadaniaId",
                        column: x => x.UrzadNadaniaId,
                        principalTable: "EPWalerutabela",
                        principalColumn: "ID");
                    // The same NoAction rule applies here: a non-null value must match an existing
                    // EPWalerutabela row on insert or update, and that row cannot be deleted while
                    // it is referenced.
                    table.ForeignKey(
                        name: "FK_RejestrPrzesylek_EPWalerutabela_UrzadPochodzeniaId",
                        column: x => x.UrzadPochodzeniaId,
                        principalTable: "EPWalerutabela",
                        principalColumn: "ID");
                    // This is the last of the four keys, and none of them gets a separate index in
                    // this migration.
                    table.ForeignKey(
                        name: "FK_RejestrPrzesylek_EPWalerutabela_UrzadWymianyId",
                        column: x => x.UrzadWymianyId,
                        principalTable: "EPWalerutabela",
                        principalColumn: "ID");
                });

            // This table is created last because its Id is a foreign key to RejestrPrzesylek.Id,
            // which must already exist. The nvarchar(100) and nvarchar(10) types with matching
            // maxLength cap Nr_Znaku_IID and ID_Posortowania at 100 and 10 characters.
            migrationBuilder.CreateTable(
                name: "ASRejestrPrzesylekKrajowych",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    NumerPrzesylki = table.Column<string>(name: "Numer_Przesylki", type: "nvarchar(max)", nullable: false),
                    NrZnakuIid = table.Column<string>(name: "Nr_Znaku_IID", type: "nvarchar(100)", maxLength: 100, nullable: true),
                    DataWprowadzenia = table.Column<DateTime>(name: "Data_Wprowadzenia", type: "datetime2", nullable: true),
                    OperatorID = table.Column<Guid>(name: "Operator_ID", type: "uniqueidentifier", nullable: true),
                    TypOperatora = table.Column<int>(name: "Typ_Operatora", type: "int", nullable: true),
                    TypUslugiOperatora = table.Column<int>(name: "Typ_Uslugi_Operatora", type: "int", nullable: true),
                    PotwierdzenieUtworzeniaEpozPrzesylki = table.Column<string>(name: "Potwierdzenie_Utworzenia_EPOZ_Przesylki", type: "nvarchar(max)", nullable: false),
                    IDPosortowania = table.Column<string>(name: "ID_Posortowania", type: "nvarchar(10)", maxLength: 10, nullable: true)
                },
                constraints: table =>
                {
                    // Id is both primary key and foreign key, so each row pairs with exactly one
                    // RejestrPrzesylek row of the same Id, and a RejestrPrzesylek row has at most
                    // one such row. The Guid must therefore come from RejestrPrzesylek rather than
                    // be generated anew.
                    table.PrimaryKey("PK_ASRejestrPrzesylekKrajowych", x => x.Id);
                    // With Cascade, deleting a RejestrPrzesylek row also deletes the
                    // ASRejestrPrzesylekKrajowych row with the same Id, unlike the NoAction keys
                    // on RejestrPrzesylek.
                    table.ForeignKey(
                        name: "FK_ASRejestrPrzesylekKrajowych_RejestrPrzesylek_Id",
                        column: x => x.Id,
                        principalTable: "RejestrPrzesylek",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table is dropped first because its foreign key points at RejestrPrzesylek, and
            // SQL Server will not drop a table while a foreign key still references it.
            migrationBuilder.DropTable(
                name: "ASRejestrPrzesylekKrajowych");

            // This table and the next two take part in no foreign key, so their drop order is
            // free. Dropping them deletes their rows, and running Up again recreates the tables
            // empty.
            migrationBuilder.DropTable(
                name: "ASRejestrPrzesylekMiedzynarodowych");

            migrationBuilder.DropTable(
                name: "EPUrzedySEPTSPTPodmiotySeptsp");

            migrationBuilder.DropTable(
                name: "EPWalerutabela1");

            migrationBuilder.DropTable(
                name: "EPZagranicaPocztyZagraniczne");

            // This table is dropped after ASRejestrPrzesylekKrajowych and before EPWalerutabela,
            // because it is referenced by the former and references the latter.
            migrationBuilder.DropTable(
                name: "RejestrPrzesylek");

            // EPWalerutabela goes last, once no foreign key from RejestrPrzesylek points at it any
            // more.
            migrationBuilder.DropTable(
                name: "EPWalerutabela");
        }
    }
}
