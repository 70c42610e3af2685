/*
 * Creates the initial PostgreSQL schema for NpgsqlIxnoriaContext. Up creates fourteen tables, each
 * with a single-column primary key and no foreign keys, and then adds at least one non-unique
 * index to every table. The index calls must come after the table calls, because each CreateIndex
 * names a table and column created earlier in the same method. Down is empty. The private static
 * ConfigureTargetEntity methods each configure one entity on the EntityTypeBuilder they receive:
 * properties, a key, optional indexes, and a table with schema. They take every name from
 * ProtectedStrings.Get by integer key, share no state and do not depend on Up.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <summary>
        /// Tables are created in the order written. No table references another, so their relative
        /// order does not matter. What matters is that every table exists before the CreateIndex
        /// calls at the end. For each column, the SQL type PostgreSQL receives is the type: string,
        /// and a name: argument replaces the anonymous member's name as the column name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dochody is the only table whose SysId carries the Npgsql IdentityByDefaultColumn
            // strategy. That makes it GENERATED BY DEFAULT AS IDENTITY in PostgreSQL, so inserts
            // may omit SysId or still supply one explicitly. Wartosc uses PostgreSQL's money type,
            // whose text form follows the server's lc_monetary setting.
            migrationBuilder.CreateTable(
                            name: "Dochody",
                            columns: table => new
                            {
                                SysId = table.Column<short>(type: "bigint", nullable: false)
                                    .Annotation("Sqlite:Autoincrement", true)
                                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                                Czas = table.Column<short>(type: "smallint", nullable: false),
                                Wartosc = table.Column<string>(type: "money", nullable: false)
                            },
                            constraints: table =>
                            {
                                // The key constraint is named PK_Etaty, not PK_Dochody. A later
                                // migration that drops or renames this key must refer to PK_Etaty.
                                table.PrimaryKey("PK_Etaty", x => x.SysId);
                            });

            // SysId here carries only the Sqlite:Autoincrement annotation, which only the SQLite
            // provider reads. This migration therefore asks PostgreSQL for no key generation on
            // this table. The same holds for every table below that has only that annotation.
            migrationBuilder.CreateTable(
               name: "DzienGraniczny",
               columns: table => new
               {
                   SysId = table.Column<short>(type: "bigint", nullable: false)
                       .Annotation("Sqlite:Autoincrement", true),
                   Miesiac = table.Column<int>(type: "integer", nullable: false)
               },
               constraints: table =>
               {
                   table.PrimaryKey("PK_DzienGraniczny", x => x.SysId);
               });

            // typZus gets the column name typ_Zus through name:, while rok and miesiac keep their
            // member names. The two nullable bigint columns ending in SysId have no foreign key
            // declared here, so PostgreSQL does not check their values against any other table.
            migrationBuilder.CreateTable(
                name: "ICP_ZUS_NFZ",
                columns: table => new
                {
                    SysId = table.Column<short>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Wartosc = table.Column<string>(type: "money", nullable: false),
                    IdWplata = table.Column<byte>(type: "smallint", nullable: false),
                    DataPlatnosci = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    typZus = table.Column<short>(name: "typ_Zus", type: "smallint", nullable: false),
                    rok = table.Column<short>(type: "smallint", nullable: false),
                    miesiac = table.Column<short>(type: "smallint", nullable: false),
                    typyTypyDkPracownikaSysId = table.Column<bool>(type: "bigint", nullable: true),
                    TypyTypyDkSiebieSysId = table.Column<bool>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // The lambda refers to the anonymous member SysId. EF resolves it to the
                    // column of that name for the key.
                    table.PrimaryKey("PK_ICP_ZUS_NFZ", x => x.SysId);
                });

            // Every column is NOT NULL, so an insert must supply all ten values. NOT NULL rejects
            // only null, so an empty string in Miejscowosc, ImieMatki, ImieOjca or OpisSM is still
            // accepted.
            migrationBuilder.CreateTable(
                name: "Typy_DKPracownika",
                columns: table => new
                {
                    SysId = table.Column<int>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Modifydate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Active = table.Column<short>(type: "smallint", nullable: false),
                    Wyksztalcenie = table.Column<int>(type: "integer", nullable: false),
                    Powiat = table.Column<int>(type: "integer", nullable: false),
                    Miejscowosc = table.Column<string>(type: "text", nullable: false),
                    ImieMatki = table.Column<string>(type: "text", nullable: false),
                    ImieOjca = table.Column<string>(type: "text", nullable: false),
                    NipUS = table.Column<int>(type: "integer", nullable: false),
                    OpisSM = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_DKPracownika", x => x.SysId);
                });

            // SysId has no value-generation annotation for either provider, so the inserting code
            // must always provide the key. The member datad becomes the column data_d.
            migrationBuilder.CreateTable(
                name: "Typy_DkSosbie",
                columns: table => new
                {
                    SysId = table.Column<bool>(type: "bigint", nullable: false),
                    datad = table.Column<string>(name: "data_d", type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_DkSosbie", x => x.SysId);
                });

            // All four columns, including the date and the amount, are NOT NULL text. PostgreSQL
            // performs no date or number check on them.
            migrationBuilder.CreateTable(
                name: "Typy_KwotyZaksiegowane",
                columns: table => new
                {
                    SysId = table.Column<bool>(type: "bigint", nullable: false),
                    DataZaksiegowania = table.Column<string>(type: "text", nullable: false),
                    TypePatnosSysId = table.Column<string>(type: "text", nullable: false),
                    KwotaWplaty = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_KwotyZaksiegowane", x => x.SysId);
                });

            // Only KodP and KodC may be null. An insert that omits DataP or Opis fails on the NOT
            // NULL constraint.
            migrationBuilder.CreateTable(
                name: "Typy_Platnosci",
                columns: table => new
                {
                    SysId = table.Column<bool>(type: "bigint", nullable: false),
                    DataP = table.Column<string>(type: "text", nullable: false),
                    Opis = table.Column<string>(type: "text", nullable: false),
                    KodP = table.Column<string>(type: "text", nullable: true),
                    KodC = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_Platnosci", x => x.SysId);
                });

            // image is bigint while name is required text. SysId again carries only the SQLite
            // autoincrement annotation.
            migrationBuilder.CreateTable(
                name: "Typy_Rodzaje_Zasilkow_Chorobowych",
                columns: table => new
                {
                    SysId = table.Column<int>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    image = table.Column<short>(type: "bigint", nullable: false),
                    name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_Rodzaje_Zasilkow_Chorobowych", x => x.SysId);
                });

            // Name gets a plain index at IX_Typy_SoLang_Name without unique: true, so two rows may
            // share the same Name.
            migrationBuilder.CreateTable(
                name: "Typy_SoLang",
                columns: table => new
                {
                    SysId = table.Column<int>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Typ = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_SoLang", x => x.SysId);
                });

            // Four members are renamed through name:, for example numerprac becomes numer_prac,
            // and later index calls must use those column names. numeric(16,2) keeps two decimal
            // places and at most fourteen digits before the point, so 1234.567 is stored as
            // 1234.57. data_xx_d and mod_var_SysId may be null, while data_od_d is required.
            migrationBuilder.CreateTable(
                name: "Typy_StalePrzychody",
                columns: table => new
                {
                    SysId = table.Column<int>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    modifydate = table.Column<DateTime>(name: "modify_date", type: "timestamp without time zone", nullable: false),
                    wartość = table.Column<decimal>(name: "wartość_", type: "numeric(16,2)", nullable: false),
                    dataodd = table.Column<DateTime>(name: "data_od_d", type: "timestamp without time zone", precision: 3, nullable: false),
                    dataxx = table.Column<DateTime>(name: "data_xx_d", type: "timestamp without time zone", precision: 3, nullable: true),
                    numerprac = table.Column<string>(name: "numer_prac", type: "text", nullable: false),
                    modvarsysid = table.Column<int>(name: "mod_var_SysId", type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_StalePrzychody", x => x.SysId);
                });

            // SysId is supplied by the caller, as in the other tables without an autoincrement
            // annotation. CodeP and Opis are both required text.
            migrationBuilder.CreateTable(
                name: "Typy_TypPracownika",
                columns: table => new
                {
                    SysId = table.Column<bool>(type: "bigint", nullable: false),
                    CodeP = table.Column<string>(type: "text", nullable: false),
                    Opis = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_TypPracownika", x => x.SysId);
                });

            // The table holds nothing but its key column. Each row is just one bigint value, which
            // must be unique because it is the primary key.
            migrationBuilder.CreateTable(
                name: "Typy_TypyDkSiebie",
                columns: table => new
                {
                    SysId = table.Column<bool>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_TypyDkSiebie", x => x.SysId);
                });

            // The primary key here is typ_PData_SysId, not SysId, and the constraint is named
            // PK_Typy_TypPlace. Any later change to this key must use that exact name.
            migrationBuilder.CreateTable(
                name: "Typy_TypPlace",
                columns: table => new
                {
                    typ_PData_SysId = table.Column<int>(type: "bigint", nullable: false),
                    modifydate = table.Column<DateTime>(name: "modify_date", type: "timestamp without time zone", nullable: false),
                    dataodd = table.Column<DateTime>(name: "data_od_d", type: "timestamp without time zone", precision: 3, nullable: false),
                    datadoo = table.Column<DateTime>(name: "data_do_o", type: "timestamp without time zone", precision: 3, nullable: true),
                    minimalna = table.Column<decimal>(type: "numeric(16,2)", nullable: false),
                    procent = table.Column<double>(type: "double precision", nullable: false),
                    numerprac = table.Column<string>(name: "numer_prac", type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_TypPlace", x => x.typ_PData_SysId);
                });

            // Both reference columns are character varying(256). PostgreSQL rejects a value longer
            // than 256 characters with an error instead of cutting it, unless the excess is only
            // spaces.
            migrationBuilder.CreateTable(
                name: "Typy_TyPracownikowPlace",
                columns: table => new
                {
                    SysId = table.Column<int>(type: "bigint", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TypePracSysId = table.Column<string>(type: "character varying(256)", nullable: false),
                    TypePlaceSysId = table.Column<string>(type: "character varying(256)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typy_TyPracownikowPlace", x => x.SysId);
                });

            // None of these CreateIndex calls passes unique: true, so each builds a non-unique
            // index. Every primary key column named here already has the index PostgreSQL creates
            // for its key constraint, and these are separate indexes alongside it.
            migrationBuilder.CreateIndex(
                name: "IX_Dochody_SysId",
                table: "Dochody",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_DzienGraniczny_SysId",
                table: "DzienGraniczny",
                column: "SysId");

            // Indexes the integer month column so that lookups by Miesiac do not scan the table.
            migrationBuilder.CreateIndex(
                name: "IX_DzienGraniczny_Miesiac",
                table: "DzienGraniczny",
                column: "Miesiac");

            migrationBuilder.CreateIndex(
                name: "IX_ICP_ZUS_NFZ_SysId",
                table: "ICP_ZUS_NFZ",
                column: "SysId");

            // IdWplata is created as smallint, and this index is non-unique, so many payment rows
            // may share one IdWplata.
            migrationBuilder.CreateIndex(
                name: "IX_ICP_ZUS_NFZ_IdWplata",
                table: "ICP_ZUS_NFZ",
                column: "IdWplata");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_DKPracownika_SysId",
                table: "Typy_DKPracownika",
                column: "SysId");

            // Active is a smallint, and the index allows any number of rows per value.
            migrationBuilder.CreateIndex(
                name: "IX_Typy_DKPracownika_Active",
                table: "Typy_DKPracownika",
                column: "Active");

            // NipUS is indexed without uniqueness, so the same value may appear on several rows.
            migrationBuilder.CreateIndex(
                name: "IX_Typy_DKPracownika_NipUS",
                table: "Typy_DKPracownika",
                column: "NipUS");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_DkSosbie_SysId",
                table: "Typy_DkSosbie",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_KwotyZaksiegowane_SysId",
                table: "Typy_KwotyZaksiegowane",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_Platnosci_SysId",
                table: "Typy_Platnosci",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_Rodzaje_Zasilkow_Chorobowych_SysId",
                table: "Typy_Rodzaje_Zasilkow_Chorobowych",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_SoLang_SysId",
                table: "Typy_SoLang",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_SoLang_Name",
                table: "Typy_SoLang",
                column: "Name");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_StalePrzychody_SysId",
                table: "Typy_StalePrzychody",
                column: "SysId");

            // CreateIndex takes database column names, so this uses numer_prac, the name: given at
            // table creation, not the member numerprac. The index name is used exactly as written,
            // and later migrations must use this spelling to drop it.
            migrationBuilder.CreateIndex(
                name: "IX_Typy_StalePrzychody_numberpracs",
                table: "Typy_StalePrzychody",
                column: "numer_prac");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_TypPracownika_SysId",
                table: "Typy_TypPracownika",
                column: "SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_TypyDkSiebie_SysId",
                table: "Typy_TypyDkSiebie",
                column: "SysId");

            // Typy_TypPlace has no SysId column, so its only extra index is on its key column
            // typ_PData_SysId.
            migrationBuilder.CreateIndex(
                name: "IX_Typy_TypPlace_typ_PData_SysId",
                table: "Typy_TypPlace",
                column: "typ_PData_SysId");

            migrationBuilder.CreateIndex(
                name: "IX_Typy_TyPracownikowPlace_SysId",
                table: "Typy_TyPracownikowPlace",
                column: "SysId");

        }

        /// <summary>
        /// Down runs no statements. Rolling back this migration leaves every table and index from
        /// Up in the database.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) { }

        /// <summary>
        /// Each integer argument is a constant expression that C# folds to one int at compile time.
        /// ProtectedStrings.Get then returns the name used for that property, column, type, key,
        /// index or table. Property&lt;T&gt;(name) declares a property of CLR type T, as a shadow
        /// property when the entity class has no member of that name.
        /// </summary>
        private static void ConfigureTargetEntity1(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks this property as produced by the store on insert. EF
            // leaves an unset value out of the INSERT and reads the generated one back.
            b.Property<short>(ProtectedStrings.Get(592037941 ^ 591971113)).ValueGeneratedOnAdd();
            b.Property<short>(ProtectedStrings.Get(-1729014665 ^ -1729041281))
                .HasColumnName(ProtectedStrings.Get(-876559173 ^ -876593327));
            // Shift binds tighter than ^, so this expression shifts first and then XORs.
            // Subtraction and ~ likewise apply before ^ in the other keys of this file.
            b.Property<short>(ProtectedStrings.Get(371786285 >> 1 ^ 185940278))
                .HasColumnName(ProtectedStrings.Get(1624431858 ^ 1624383688));
            // IsRequired makes the column non-nullable in the model. HasColumnType fixes the store
            // type instead of leaving it to the provider's mapping for string.
            b.Property<string>(ProtectedStrings.Get(~1511129969 ^ -1511138988))
                .IsRequired()
                .HasColumnName(ProtectedStrings.Get(935140530 - 1567954119 ^ -632739559))
                .HasColumnType(ProtectedStrings.Get(1502184601 ^ 1502098559));
            // Addition is done before ^. As a compile-time constant, any int overflow in + or -
            // would fail compilation, so every such sum here fits in an int.
            b.HasKey(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844560625));
            // Two separate HasIndex calls create two single-property indexes, not one composite
            // index over both properties.
            b.HasIndex(ProtectedStrings.Get(929292630 ^ 929192286));
            b.HasIndex(ProtectedStrings.Get(340635918 ^ 340527406));
            // ToTable with two strings takes the table name first and the schema second. The
            // entity maps to that table inside that schema.
            b.ToTable(ProtectedStrings.Get(-1634287187 << 6 ^ -1515154498), ProtectedStrings.Get(-472472697 ^ -472492977));
        }

        /// <summary>
        /// The shortest configuration here: one generated short key, one int property with its own
        /// column name, the key and the table. It has no indexes.
        /// </summary>
        private static void ConfigureTargetEntity2(EntityTypeBuilder b)
        {
            // << on int discards bits shifted past the top and never throws, even in a checked
            // context, so large left operands are fine here.
            b.Property<short>(ProtectedStrings.Get(-2050820076 << 5 ^ -1201796708)).ValueGeneratedOnAdd();
            b.Property<int>(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300138318))
                .HasColumnName(ProtectedStrings.Get(~-767425573 ^ 767313006));
            b.HasKey(ProtectedStrings.Get(-587964523 ^ -587901815));
            b.ToTable(ProtectedStrings.Get(-1341478738 << 2 ^ -1070966120), ProtectedStrings.Get(-1336477207 ^ -1336537567));
        }

        /// <summary>
        /// The byte property at the next call has no HasColumnName, so by convention its column
        /// takes the property's own name. This entity declares no indexes.
        /// </summary>
        private static void ConfigureTargetEntity3(EntityTypeBuilder b)
        {
            b.Property<short>(ProtectedStrings.Get(541892188 ^ 541955392)).ValueGeneratedOnAdd();
            // A ^ b ^ c evaluates left to right, so the first two constants are combined before
            // the third is applied.
            b.Property<string>(ProtectedStrings.Get(1123189898 ^ 1123197264))
                .IsRequired()
                .HasColumnName(ProtectedStrings.Get(-1925768695 ^ -1925827333))
                .HasColumnType(ProtectedStrings.Get(-26411218 ^ -1924712244 ^ 1932162820));
            b.Property<byte>(ProtectedStrings.Get(-1012510332 - -777978292 ^ -234560320));
            b.HasKey(ProtectedStrings.Get(-156484809 ^ -156422101));
            b.ToTable(ProtectedStrings.Get(-2124147662 ^ -2124092360), ProtectedStrings.Get(-1285495585 << 3 ^ -1693986512));
        }

        /// <summary>
        /// This configuration mixes required value types, nullable int? properties and strings. For
        /// the int? properties EF maps a nullable column, and for int, short, bool and DateTime it
        /// maps non-nullable ones.
        /// </summary>
        private static void ConfigureTargetEntity4(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1146033171 ^ 1145970447)).ValueGeneratedOnAdd();
            b.Property<DateTime>(ProtectedStrings.Get(905667364 ^ 905630344))
                .HasColumnName(ProtectedStrings.Get(-1336477207 ^ -1336458829));
            b.Property<short>(ProtectedStrings.Get(-1925768695 ^ -1925799313))
                .HasColumnName(ProtectedStrings.Get(1615517602 ^ 1615474156));
            b.Property<short>(ProtectedStrings.Get(577325227 ^ 577302667))
                .HasColumnName(ProtectedStrings.Get(907967387 ^ 907970465));
            b.Property<int?>(ProtectedStrings.Get(912752713 ^ 912668879))
                .HasColumnName(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300138456));
            b.Property<bool>(ProtectedStrings.Get(-263795672 ^ -263752556))
                .HasColumnName(ProtectedStrings.Get(54894405 >> 6 ^ 831143));
            b.Property<int>(ProtectedStrings.Get(1184348486 ^ 1184235964))
                .HasColumnName(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450045619));
            // No column name is set, so the column uses the property name that Get returns.
            b.Property<int?>(ProtectedStrings.Get(1661301909 + -1707991268 ^ -46699249));
            b.Property<string>(ProtectedStrings.Get(-1012510332 - -777978292 ^ -234588008))
                .HasColumnName(ProtectedStrings.Get(~-1286438827 ^ 1286362122))
                .HasColumnType(ProtectedStrings.Get(-1426130410 ^ -1426109470));
            // Only this string is marked IsRequired, and the string at the previous call is not.
            // Whether the previous one is nullable then follows the project's nullable reference
            // type setting.
            b.Property<string>(ProtectedStrings.Get(1269457862 >> 5 ^ 39643690))
                .IsRequired()
                .HasColumnName(ProtectedStrings.Get(564580472 << 4 ^ 443330534));
            b.HasKey(ProtectedStrings.Get(1336285738 + 126628939 ^ 1462977897));
            b.HasIndex(ProtectedStrings.Get(371786285 >> 1 ^ 185940336));
            b.HasIndex(ProtectedStrings.Get(-925344404 ^ -1564674563 ^ 1785008305));
            b.ToTable(ProtectedStrings.Get(1597182489 - 1140349312 ^ 456802369), ProtectedStrings.Get(1801065580 ^ 1801118628));
        }

        /// <summary>
        /// Same pattern as the previous configuration: a generated int key, mostly renamed columns,
        /// one string with an explicit column type, two indexes and a table with schema.
        /// </summary>
        private static void ConfigureTargetEntity5(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1047959876 ^ 1048023640)).ValueGeneratedOnAdd();
            b.Property<byte>(ProtectedStrings.Get(1269457862 >> 5 ^ 39643926))
                .HasColumnName(ProtectedStrings.Get(2025851006 << 4 ^ -1946125302));
            b.Property<DateTime>(ProtectedStrings.Get(~-767425573 ^ 767315336))
                .HasColumnName(ProtectedStrings.Get(-1285495585 << 3 ^ -1694064990));
            b.Property<short>(ProtectedStrings.Get(~-1262640222 ^ 1262740767))
                .HasColumnName(ProtectedStrings.Get(1801065580 ^ 1801121314));
            b.Property<int?>(ProtectedStrings.Get(1624431858 ^ 1624466548))
                .HasColumnName(ProtectedStrings.Get(~1610525603 ^ -1610552066));
            b.Property<int>(ProtectedStrings.Get(-2022925847 ^ -2022891245))
                .HasColumnName(ProtectedStrings.Get(-1341478738 << 2 ^ -1070916690));
            b.Property<int?>(ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481841084))
                .HasColumnName(ProtectedStrings.Get(-26411218 ^ -1924712244 ^ 1932212572));
            b.Property<string>(ProtectedStrings.Get(-2143202345 ^ -2143258505))
                .HasColumnName(ProtectedStrings.Get(1995523349 ^ 1995468469))
                .HasColumnType(ProtectedStrings.Get(~1610525603 ^ -1610553944));
            b.Property<short>(ProtectedStrings.Get(891858092 ^ 891885040))
                .HasColumnName(ProtectedStrings.Get(-587964523 ^ -587946695));
            b.HasKey(ProtectedStrings.Get(-1440104191 ^ -1440167395));
            b.HasIndex(ProtectedStrings.Get(244180584 - 1994483559 ^ -1750219197));
            b.HasIndex(ProtectedStrings.Get(786876893 ^ 786919553));
            // Both operands of the first ^ are negative, and the result is XORed again with the
            // third constant, all at compile time.
            b.ToTable(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 42050081), ProtectedStrings.Get(-60537460 ^ -60509628));
        }

        /// <summary>
        /// Declares a generated int property, a short, two strings and an int, each with a renamed
        /// column, then one key, two indexes and the table.
        /// </summary>
        private static void ConfigureTargetEntity6(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937154557)).ValueGeneratedOnAdd();
            b.Property<short>(ProtectedStrings.Get(-964961884 ^ -965058358))
                .HasColumnName(ProtectedStrings.Get(532739503 ^ 489498406 ^ 49097093));
            b.Property<string>(ProtectedStrings.Get(-2143202345 ^ -2143229345))
                .HasColumnName(ProtectedStrings.Get(866891052 - 533823279 ^ 333155425));
            b.Property<string>(ProtectedStrings.Get(-801506769 - 1002174157 ^ -1803568428))
                .HasColumnName(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151906171));
            b.Property<int>(ProtectedStrings.Get(-1891529897 ^ -1891618127))
                .HasColumnName(ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714395697));
            // Get receives the key expression written here, which is not the one used for the
            // generated property at the start of this method. The primary key is whatever name Get
            // returns for this key.
            b.HasKey(ProtectedStrings.Get(1047959876 ^ 1048023640));
            b.HasIndex(ProtectedStrings.Get(-2010158656 >> 3 ^ -251374506));
            b.HasIndex(ProtectedStrings.Get(594251843 ^ 594160037));
            b.ToTable(ProtectedStrings.Get(244180584 - 1994483559 ^ -1750301139), ProtectedStrings.Get(-1409353714 + 613342032 ^ -796056426));
        }

        /// <summary>
        /// None of the three properties is renamed and neither string is marked required. The
        /// entity has a key and a table but no index.
        /// </summary>
        private static void ConfigureTargetEntity7(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1184348486 ^ 1184281178)).ValueGeneratedOnAdd();
            b.Property<string>(ProtectedStrings.Get(-2124147662 ^ -2124042700));
            b.Property<string>(ProtectedStrings.Get(-352623872 << 3 ^ 1473946144));
            b.HasKey(ProtectedStrings.Get(564580472 << 4 ^ 443288732));
            b.ToTable(ProtectedStrings.Get(-756403321 ^ -756364333), ProtectedStrings.Get(-876559173 ^ -876596375));
        }

        /// <summary>
        /// Both string properties are IsRequired, so their columns are non-nullable in the model.
        /// </summary>
        private static void ConfigureTargetEntity8(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-1012510332 - -777978292 ^ -234596316)).ValueGeneratedOnAdd();
            b.Property<string>(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151954323)).IsRequired();
            b.Property<string>(ProtectedStrings.Get(-176403808 >> 1 ^ -88155398)).IsRequired();
            b.HasKey(ProtectedStrings.Get(887546358 ^ 887614186));
            b.ToTable(ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714395605), ProtectedStrings.Get(-2143202345 ^ -2143181813));
        }

        /// <summary>
        /// A generated int key, a DateTime, three int properties and a required string make up this
        /// configuration, with two indexes.
        /// </summary>
        private static void ConfigureTargetEntity9(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-1025991305 << 3 ^ 382066852)).ValueGeneratedOnAdd();
            b.Property<DateTime>(ProtectedStrings.Get(-1341478738 << 2 ^ -1070917500));
            b.Property<int>(ProtectedStrings.Get(660737731 ^ 660796399));
            b.Property<int>(ProtectedStrings.Get(-925344404 ^ -1564674563 ^ 1784960283));
            // HasMaxLength(20) is applied here to an int property.
            b.Property<int>(ProtectedStrings.Get(1152740877 ^ 1152709827)).HasMaxLength(20);
            b.Property<string>(ProtectedStrings.Get(1661301909 + -1707991268 ^ -46781975)).IsRequired();
            b.HasKey(ProtectedStrings.Get(1152740877 ^ 1152673041));
            b.HasIndex(ProtectedStrings.Get(1490968303 >> 5 ^ 46534619));
            b.HasIndex(ProtectedStrings.Get(371786285 >> 1 ^ 185891996));
            // ~ applies to the first constant before the XOR. The schema key uses the
            // three-constant form.
            b.ToTable(ProtectedStrings.Get(~1928578182 ^ -1928543493), ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481838820));
        }

        /// <summary>
        /// Declares a bool, an int and a required string next to a generated key, plus one index.
        /// </summary>
        private static void ConfigureTargetEntity10(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300118122)).ValueGeneratedOnAdd();
            b.Property<bool>(ProtectedStrings.Get(180842398 ^ 180803056));
            b.Property<int>(ProtectedStrings.Get(54894405 >> 6 ^ 912303));
            // The string is non-nullable and limited to 20 characters in the model, which
            // providers use when they choose its column type.
            b.Property<string>(ProtectedStrings.Get(1046090090 ^ 1046197060)).IsRequired().HasMaxLength(20);
            b.HasKey(ProtectedStrings.Get(1123189898 ^ 1123258262));
            b.HasIndex(ProtectedStrings.Get(1421141954 ^ 1421089296));
            b.ToTable(ProtectedStrings.Get(592037941 ^ 591999341), ProtectedStrings.Get(1184348486 ^ 1184321184));
        }

        /// <summary>
        /// Unlike the other configurations, no property here is marked ValueGeneratedOnAdd. The
        /// only explicit column type is the one on the first DateTime.
        /// </summary>
        private static void ConfigureTargetEntity11(EntityTypeBuilder b)
        {
            b.Property<DateTime>(ProtectedStrings.Get(395842760 - 769562817 ^ -373767075))
                .HasColumnType(ProtectedStrings.Get(1114731138 ^ 1114686254));
            b.Property<DateTime>(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066162730));
            b.Property<bool>(ProtectedStrings.Get(866891052 - 533823279 ^ 333156221));
            b.HasKey(ProtectedStrings.Get(1269457862 >> 5 ^ 39643972));
            b.ToTable(ProtectedStrings.Get(-2143202345 ^ -2143179863), ProtectedStrings.Get(-26411218 ^ -1924712244 ^ 1932210180));
        }

        /// <summary>
        /// The two DateTime? properties map to nullable columns and the plain DateTime to a
        /// required one. The decimal gets its store type from HasColumnType instead of the provider
        /// default.
        /// </summary>
        private static void ConfigureTargetEntity12(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1152740877 ^ 1152673041)).ValueGeneratedOnAdd();
            b.Property<DateTime?>(ProtectedStrings.Get(-2022925847 ^ -2022884509));
            b.Property<DateTime>(ProtectedStrings.Get(891858092 ^ 891885108));
            b.Property<DateTime?>(ProtectedStrings.Get(-1085171553 >> 2 ^ -271203127));
            b.Property<decimal>(ProtectedStrings.Get(~1928578182 ^ -1928494661))
                .HasColumnType(ProtectedStrings.Get(516138862 ^ 516035326));
            b.Property<int>(ProtectedStrings.Get(1995523349 ^ 1995552927));
            b.Property<int>(ProtectedStrings.Get(-1285495585 << 3 ^ -1694057418));
            b.HasKey(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974312772));
            b.HasIndex(ProtectedStrings.Get(1615517602 ^ 1615473192));
            // Right-shifting a negative int is arithmetic and keeps the sign, so this left operand
            // stays negative before the XOR.
            b.ToTable(ProtectedStrings.Get(-756403321 ^ -756364755), ProtectedStrings.Get(-1709170227 >> 1 ^ -854530304));
        }
    }
}
