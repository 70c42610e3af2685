/*
 * Changes a PostgreSQL schema through Entity Framework Core. Up adds a nullable boolean flag to
 * corporations_settings, creates ten tables whose names end in _extendedout, and then indexes the
 * column in each table that links to submitted_document.id. Each new table has a
 * database-generated bigint key and a nullable integer link to submitted_document; none of the ten
 * references another, so the order in which they are created or dropped is free. The only
 * precondition is that submitted_document already exists when Up runs. Down reverses Up by
 * dropping the flag column and then the ten tables. EF Core picks this class by the id in its
 * Migration attribute, runs it only for NpgsqlIxnoriaContext, and records that id in its history
 * table so the migration is applied once.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CA1814 // Preferuj tablice nieregularne zamiast tablic wielowymiarowych

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable and has no default, so every existing corporations_settings
            // row reads NULL after this step, not false. Code that reads the flag has to treat
            // NULL as a state distinct from false. Making the column non-nullable later would
            // first need a default or a backfill of those rows.
            migrationBuilder.AddColumn<bool>(
                name: "zus_enabled",
                table: "corporations_settings",
                type: "boolean",
                nullable: true);

            // The id column is GENERATED ALWAYS AS IDENTITY, so PostgreSQL fills it and rejects an
            // insert that supplies its own id unless the statement says OVERRIDING SYSTEM VALUE.
            // EF Core leaves id out of the insert and reads it back. Unlike the other nine tables,
            // this one has no data_zdarzenia, sytuacja or wynagrodzenie column and carries the
            // nullable zajac_* group and the payment and bank text columns instead. Only
            // numer_identyfikacyjny, imie, nazwisko and data_urodzenia must be given. A string
            // longer than its limit raises an error rather than being cut, so a seven-character
            // zajac_kod_pocztowy fails against varchar(6).
            migrationBuilder.CreateTable(
                name: "zus504R_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    zajac_nazwa_firmy = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: true),
                    zajac_adres = table.Column<string>(type: "character varying(60)", maxLength: 60, nullable: true),
                    zajac_adres_ciag_dalszy = table.Column<string>(type: "character varying(60)", maxLength: 60, nullable: true),
                    zajac_kod_pocztowy = table.Column<string>(type: "character varying(6)", maxLength: 6, nullable: true),
                    zajac_poczta = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: true),
                    zajac_account_no = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: true),
                    sposob_wyplaty = table.Column<string>(type: "character varying(12)", maxLength: 12, nullable: true),
                    numer_konta = table.Column<string>(type: "character varying(26)", maxLength: 26, nullable: true),
                    nazwa_komorniczej = table.Column<string>(type: "character varying(60)", maxLength: 60, nullable: true),
                    numer_dowodu = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    nazwa_banku = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // The key covers only the generated id, and no other column in the table is
                    // unique. The same person data can therefore be stored in several rows, for
                    // example once per submission.
                    table.PrimaryKey("PK_zus504R_extendedout", x => x.id);
                    // With ON DELETE SET NULL, deleting a submitted_document row keeps the rows
                    // that point at it and clears their id_submitted_document, which is why that
                    // column is nullable. A row holding NULL also passes the constraint, so a row
                    // may exist with no document at all. The referencing column is integer, so
                    // submitted_document.id must be type-compatible with integer or PostgreSQL
                    // refuses to create the key.
                    table.ForeignKey(
                        name: "zus504r_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // This table shares its exact column list with zus509R, zus511I, zus511R, zus513I,
            // zus515I and zus515R, so a change meant for all of them has to be repeated in each
            // CreateTable. Six data columns are NOT NULL here, adding data_zdarzenia and sytuacja
            // to the four required in zus504R. wynagrodzenie is numeric(15,4), which allows at
            // most 11 digits before the point and 4 after. For example, 12345.67891 is stored
            // rounded to 12345.6789, and 100000000000, which has 12 integer digits, is rejected as
            // a numeric overflow.
            migrationBuilder.CreateTable(
                name: "zus509I_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // As in the other tables, the primary key name is derived from the table name
                    // with its casing kept.
                    table.PrimaryKey("PK_zus509I_extendedout", x => x.id);
                    // The constraint name keeps its capital I. Npgsql quotes identifiers, so a
                    // later migration or raw SQL that drops this constraint has to use exactly
                    // this casing, and the same applies to mixed-case table names such as
                    // "zus509I_extendedout".
                    table.ForeignKey(
                        name: "zus509I_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Same columns, types and nullability as zus509I_extendedout; only the table, key,
            // constraint and index names differ.
            migrationBuilder.CreateTable(
                name: "zus509R_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only, as in the tables above.
                    table.PrimaryKey("PK_zus509R_extendedout", x => x.id);
                    // Same SET NULL behaviour as the other links: rows outlive the document they
                    // point to, with the link cleared.
                    table.ForeignKey(
                        name: "zus509R_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // The DateTime columns map to date, so the time of day is dropped. A value at 14:30 is
            // stored as the bare day and reads back at midnight.
            // przyczyna_ustania_prawa_do_swiadczenia and numer_jednostki take their limit only
            // from the store type string, with no maxLength argument, so it is the database that
            // rejects a longer value.
            migrationBuilder.CreateTable(
                name: "zus511I_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus511I_extendedout", x => x.id);
                    // SET NULL link to submitted_document with the same casing rule for the
                    // constraint name.
                    table.ForeignKey(
                        name: "zus511I_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Same column list as zus511I_extendedout and the other tables sharing the zus509I
            // shape.
            migrationBuilder.CreateTable(
                name: "zus511R_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus511R_extendedout", x => x.id);
                    // SET NULL link; deleting the document clears id_submitted_document here.
                    table.ForeignKey(
                        name: "zus511R_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Same shape as zus509I_extendedout. kod_tytulu_ubezpieczenia and okres_ubezpieczenia
            // are char(n), so a shorter value is padded with trailing spaces up to n characters,
            // and a longer one raises an error unless the extra characters are spaces.
            migrationBuilder.CreateTable(
                name: "zus513I_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus513I_extendedout", x => x.id);
                    // SET NULL link to submitted_document.
                    table.ForeignKey(
                        name: "zus513I_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // This table drops the powod_ustania_ubezpieczenia, data_ustania_prawa_do_swiadczenia
            // and przyczyna_ustania_prawa_do_swiadczenia columns of the shared shape. It adds
            // numer_zaladunku as char(10) and six nullable bigint columns, poz_53 through poz_58.
            // A numer_zaladunku value of "ABC" is stored padded to ten characters and comes back
            // with seven trailing spaces. Because every poz column is nullable, a row can carry
            // any subset of them.
            migrationBuilder.CreateTable(
                name: "zus513R_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    numer_zaladunku = table.Column<string>(type: "char(10)", fixedLength: true, maxLength: 10, nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    poz_53 = table.Column<long>(type: "bigint", nullable: true),
                    poz_54 = table.Column<long>(type: "bigint", nullable: true),
                    poz_55 = table.Column<long>(type: "bigint", nullable: true),
                    poz_56 = table.Column<long>(type: "bigint", nullable: true),
                    poz_57 = table.Column<long>(type: "bigint", nullable: true),
                    poz_58 = table.Column<long>(type: "bigint", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus513R_extendedout", x => x.id);
                    // SET NULL link to submitted_document.
                    table.ForeignKey(
                        name: "zus513R_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Same shape as zus509I_extendedout, including the numeric(15,4) wynagrodzenie and the
            // date columns that drop time of day.
            migrationBuilder.CreateTable(
                name: "zus515I_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus515I_extendedout", x => x.id);
                    // SET NULL link to submitted_document.
                    table.ForeignKey(
                        name: "zus515I_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Same column list as zus515I_extendedout.
            migrationBuilder.CreateTable(
                name: "zus515R_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    powod_ustania_ubezpieczenia = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    data_ustania_prawa_do_swiadczenia = table.Column<DateTime>(type: "date", nullable: true),
                    przyczyna_ustania_prawa_do_swiadczenia = table.Column<string>(type: "varchar(255)", nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zus515R_extendedout", x => x.id);
                    // SET NULL link to submitted_document.
                    table.ForeignKey(
                        name: "zus515R_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // This table follows the zus513R pattern, without the three end-of-insurance columns
            // and with numer_zaladunku as char(10), but it has fourteen nullable bigint columns,
            // poz_58 through poz_71. poz_58 also exists in zus513R_extendedout, but the two
            // columns live in separate tables and share nothing.
            migrationBuilder.CreateTable(
                name: "zusDRA_extendedout",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                    numer_identyfikacyjny = table.Column<string>(type: "character varying(9)", maxLength: 9, nullable: false),
                    imie = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    nazwisko = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false),
                    data_urodzenia = table.Column<DateTime>(type: "date", nullable: false),
                    data_zdarzenia = table.Column<DateTime>(type: "date", nullable: false),
                    sytuacja = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    kod_tytulu_ubezpieczenia = table.Column<string>(type: "char(4)", fixedLength: true, maxLength: 4, nullable: true),
                    wynagrodzenie = table.Column<decimal>(type: "decimal(15,4)", nullable: true),
                    okres_ubezpieczenia = table.Column<string>(type: "char(6)", fixedLength: true, maxLength: 6, nullable: true),
                    numer_jednostki = table.Column<string>(type: "varchar(12)", nullable: true),
                    numer_zaladunku = table.Column<string>(type: "char(10)", fixedLength: true, maxLength: 10, nullable: true),
                    data_wypelnienia = table.Column<DateTime>(type: "date", nullable: true),
                    poz_58 = table.Column<long>(type: "bigint", nullable: true),
                    poz_59 = table.Column<long>(type: "bigint", nullable: true),
                    poz_60 = table.Column<long>(type: "bigint", nullable: true),
                    poz_61 = table.Column<long>(type: "bigint", nullable: true),
                    poz_62 = table.Column<long>(type: "bigint", nullable: true),
                    poz_63 = table.Column<long>(type: "bigint", nullable: true),
                    poz_64 = table.Column<long>(type: "bigint", nullable: true),
                    poz_65 = table.Column<long>(type: "bigint", nullable: true),
                    poz_66 = table.Column<long>(type: "bigint", nullable: true),
                    poz_67 = table.Column<long>(type: "bigint", nullable: true),
                    poz_68 = table.Column<long>(type: "bigint", nullable: true),
                    poz_69 = table.Column<long>(type: "bigint", nullable: true),
                    poz_70 = table.Column<long>(type: "bigint", nullable: true),
                    poz_71 = table.Column<long>(type: "bigint", nullable: true),
                    id_submitted_document = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id only.
                    table.PrimaryKey("PK_zusDRA_extendedout", x => x.id);
                    // SET NULL link to submitted_document.
                    table.ForeignKey(
                        name: "zusDRA_extended_out_submitted_document_id",
                        column: x => x.id_submitted_document,
                        principalTable: "submitted_document",
                        principalColumn: "id",
                        onDelete: ReferentialAction.SetNull);
                });

            // PostgreSQL does not index a foreign key column on its own. These ten indexes
            // therefore serve two purposes: lookups by submission, and the search for referencing
            // rows that every delete from submitted_document triggers in all ten tables to apply
            // SET NULL. Without them, each such delete would scan every table in full. The index
            // names are all lowercase while some table names are mixed case, so each name must be
            // matched exactly when it is dropped later.
            migrationBuilder.CreateIndex(
                name: "ix_zus504r_extended_out_id_submitted_document",
                table: "zus504R_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus509I_extendedout for the same lookup and delete
            // cases.
            migrationBuilder.CreateIndex(
                name: "ix_zus509i_extended_out_id_submitted_document",
                table: "zus509I_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus509R_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus509r_extended_out_id_submitted_document",
                table: "zus509R_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus511I_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus511i_extended_out_id_submitted_document",
                table: "zus511I_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus511R_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus511r_extended_out_id_submitted_document",
                table: "zus511R_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus513I_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus513i_extended_out_id_submitted_document",
                table: "zus513I_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus513R_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus513r_extended_out_id_submitted_document",
                table: "zus513R_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus515I_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus515i_extended_out_id_submitted_document",
                table: "zus515I_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zus515R_extendedout.
            migrationBuilder.CreateIndex(
                name: "ix_zus515r_extended_out_id_submitted_document",
                table: "zus515R_extendedout",
                column: "id_submitted_document");

            // Index on the link column of zusDRA_extendedout, the last step of Up.
            migrationBuilder.CreateIndex(
                name: "ix_zusdra_extended_out_id_submitted_document",
                table: "zusDRA_extendedout",
                column: "id_submitted_document");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored zus_enabled value. Running Up again brings
            // it back as NULL for all rows. The column and the tables are unrelated, so dropping
            // the column first does not affect the drops below.
            migrationBuilder.DropColumn(
                name: "zus_enabled",
                table: "corporations_settings");

            // DROP TABLE also removes the table's primary key, its foreign key to
            // submitted_document and the index created in Up. No separate DropIndex or
            // DropForeignKey is needed, and every row stored in the table is lost.
            migrationBuilder.DropTable(
                name: "zus504R_extendedout");

            // Removes zus509I_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus509I_extendedout");

            // Removes zus509R_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus509R_extendedout");

            // Removes zus511I_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus511I_extendedout");

            // Removes zus511R_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus511R_extendedout");

            // Removes zus513I_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus513I_extendedout");

            // Removes zus513R_extendedout, including its poz columns, key, link and index.
            migrationBuilder.DropTable(
                name: "zus513R_extendedout");

            // Removes zus515I_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus515I_extendedout");

            // Removes zus515R_extendedout with its key, link and index.
            migrationBuilder.DropTable(
                name: "zus515R_extendedout");

            // Removes zusDRA_extendedout last. submitted_document itself is left untouched, since
            // its rows never depended on these tables.
            migrationBuilder.DropTable(
                name: "zusDRA_extendedout");
        }
    }
}
