/*
 * Defines a migration for MssqlIxnoriaContext that creates four tables: a port and address
 * configuration table, a measurement-length table indexed by its configuration id, a
 * measurement-status lookup table preloaded with 47 fixed rows, and an error-record table. Up
 * issues these schema operations in order. The status rows are inserted only after their table
 * exists. BuildTargetModel describes the same four entities, with their keys, index and seed rows,
 * as the model EF takes as current once this migration has run. Up and BuildTargetModel must be
 * edited together, because any mismatch between them turns into extra operations in the next
 * generated migration.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230428070952_UpdateKonfiguracja")]
    public partial class UpdateKonfiguracja : Migration
    {
        /// <summary>
        /// Operations run top to bottom. The StatusPomiaru seed must come after its CreateTable.
        /// The tables can otherwise appear in any order, since no operation here refers to another
        /// table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns created without a nullable argument default to NOT NULL. That includes
            // DataUtworzenia, which has only a comment. DataEdycji is nullable, so a row that has
            // never been edited can keep it empty. Strings with no type or maxLength become
            // nvarchar(max) on SQL Server.
            migrationBuilder.CreateTable(
                name: "Konfiguracja",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false, defaultValueSql: "NEWID()"),
                    DataUtworzenia = table.Column<DateTime>(comment: "data dodania wpisu"),
                    DataEdycji = table.Column<DateTime>(nullable: true, comment: "data ostatniej modyfikacji"),
                    RedniOdstepPortow = table.Column<int>(nullable: false),
                    NajkrotszyOdstepPortow = table.Column<int>(nullable: false),
                    TimoutSekPolaczeniaPortow = table.Column<int>(nullable: false),
                    NazwaPortu = table.Column<string>(nullable: false),
                    NazwaAdresuIP = table.Column<string>(nullable: false),
                }, constraints: table =>
                {
                    // The key name PK_Konfiguracja is what later migrations must use to drop or
                    // rename this constraint.
                    table.PrimaryKey("PK_Konfiguracja", x => x.Id);
                });

            // Unlike Konfiguracja, both date columns here are NOT NULL, so every insert has to
            // supply DataEdycji as well. The two lengths are smallint, which limits them to -32768
            // through 32767. KonfiguracjaId is required, while the two text columns may stay null.
            migrationBuilder.CreateTable(
                name: "DlugoscPomiaru",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false, defaultValueSql: "NEWID()"),
                    DataUtworzenia = table.Column<DateTime>(comment: "data dodania wpisu"),
                    DataEdycji = table.Column<DateTime>(comment: "data ostatniej modyfikacji"),
                    DlugoscNiefiltrowana = table.Column<short>(nullable: false),
                    DlugoscFiltrowana = table.Column<short>(nullable: false),
                    KonfiguracjaId = table.Column<Guid>(nullable: false),
                    NazwaDlugosci = table.Column<string>(nullable: true),
                    PortDlugoscGotowa = table.Column<string>(nullable: true),
                }, constraints: table =>
                {
                    // The primary key is on the Guid Id. As in Konfiguracja, NEWID() fills Id only
                    // when an insert leaves the column out.
                    table.PrimaryKey("PK_DlugoscPomiaru", x => x.Id);
                });

            // The index is non-unique, so many length rows may share one configuration id, and
            // lookups filtered by KonfiguracjaId can use it. This migration adds only the index
            // and no constraint tying the column to Konfiguracja, so the database accepts any Guid
            // value in it.
            migrationBuilder.CreateIndex(
                name: "IX_DlugoscPomiaru_KonfiguracjaId",
                table: "DlugoscPomiaru",
                column: "KonfiguracjaId");

            // Id is a smallint identity with seed 1 and increment 1. DataUtworzenia and
            // CzyOstateczny have no nullable argument, so both are NOT NULL, like the two text
            // columns.
            migrationBuilder.CreateTable(
                    name: "StatusPomiaru",
                    columns: table => new
                    {
                        Id = table.Column<short>(nullable: false)
                            .Annotation("SqlServer:Identity", "1, 1"),
                        DataUtworzenia = table.Column<DateTime>(),
                        NazwaStanu = table.Column<string>(nullable: false),
                        TekstStanu = table.Column<string>(nullable: false),
                        CzyOstateczny = table.Column<bool>(),
                    }, constraints: table =>
                    {
                        // Because the key sits on the identity column, each status is addressed by
                        // its small numeric Id.
                        table.PrimaryKey("PK_StatusPomiaru", x => x.Id);
                    });

            // Each value row follows the order of the columns array: Id, DataUtworzenia,
            // NazwaStanu, TekstStanu, CzyOstateczny. Id is an identity column but the rows give it
            // explicit values, so EF's SQL Server generator wraps the insert in SET
            // IDENTITY_INSERT ON and OFF. Afterwards SQL Server moves the identity past the
            // largest inserted value, so the next generated Id is 48. NazwaStanu is not unique:
            // rows 1, 35 and 40 carry the same name, and many TekstStanu values repeat. Code must
            // therefore tell statuses apart by Id, and CzyOstateczny is set per row (true for 1,
            // false for 2 to 11).
            migrationBuilder.InsertData(
                table: "StatusPomiaru",
                columns: new[] {"Id", "DataUtworzenia", "NazwaStanu", "TekstStanu", "CzyOstateczny"},
                values: new object[,]
                {
                    {1 , new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem", "Streststystststst", true},
                    {2, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "wyniki skanu do potwierdzenia",
                        "Teststststs", false},
                    {3, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                        "wygenerowano plik .cat", "Tesssttttsssssss", false},
                    {4, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "plik .cat przekopiowany","Tstststsssst", false},
                    {5, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "plik .cat zastosowany","Tst444444 str", false},
                    {6, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "pomiar zakończony pomyślnie", "Tstststsssst", false},
                    {7, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "dlugosc liny niewazona przekopiowana pomyslnie", "Tstststsssst",false},
                    {8, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "dlugosc liny niewazona zamieniona pomyslnie", "Tstststsssst",false},
                    {9, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "dlugosc liny przefiltrowana przekopiowana pomyslnie", "Tstststsssst",false},
                    {10, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "dlugosc liny przefiltrowana zamieniona pomyslnie", "Tstststsssst",false},
                    {11, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Restart (...)", "Resssssstttt",false},
                    {12, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "przesunięto pliki wsadowe po pomiarze liny", "Rereststststs", true},
                    {13, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem niepowodzenie", "Rsererststststs", true},
                    {14, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "przesunięto pliki wsadowe po pomiarze sondy", "Teerssttststs", true},
                    {15, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "przeniesienie floga -niepowodzenie", "Tssstststsssst", true},
                    {16, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem rozpoczęcie", "Tstststsssst", false},
                    {17, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "binarowanie rozpoczęto", "Tstssst4454",  false},
                    {18, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "wzorzec do przelogu przeniesiony", "Tstststsssst", false},
                    {19, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "brak danych do analizy sondy","Tssttttsssst", true},
                    {20, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "pomiar wstrzymany", "Tstststsssst", true},
                    {21, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "przeniesiono plik floga z serwera zrodlowego", "TTTTTTT", false},
                    {22, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan ScanObszar zakonczyl się niepowodzeniem", "Tstststsssst", false},
                    {23, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "przeliczono równanie n =m","Tstststsssst", true},
                    {24, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "binarowanie niepowodzenie", "Tstssst4454", false},
                    {25, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem ponownie", "Streststystststst", false},
                    {26, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Restart floga...","Re4455555rtsssssstttt",  true},
                    {27, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Restart baz serwera...", "Resssssstttt",true},
                    {28, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Resetowanie stanu pomiaru...","Resetowaniessstststull", true},
                    {29, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "brak danych do analizy liny", "tstststststst", true},
                    {30, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "pomiar zakończony niepowodzeniem", "Tstststsssst", true},
                    {31, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "pomiar odłożony w czasie", "Tstyststsssst", true},
                    {32, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "UWAGA: dlugosc liny niewazona przefiltrowana pusta", "Tstststsssst", false},
                    {33, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "UWAGA: dlugosc liny niewazona niefiltrowana pusta", "Tstststsssst", false},
                    {34, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "błąd!", "Tstststsssst", true},
                    {35, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem","Streststystststst", true},
                    {36, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "czyszczenie stanu pomiaru", "Tstststsssst", true},
                    {37, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "nieznana dlugosc liny", "Tststssst434343t", false},
                    {38, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "brak urządzenia", "Streststystststst", false},
                    {39, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan ScanObszar ponownie", "Streststystststst", true},
                    {40, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "skan dlugosci fotomatem", "Streststystststst", true},
                    {41, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Resetuje...", "Streststystststst", true},
                    {42, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Resetowano stan pomiaru...", "Streststystststst", false},
                    {43, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "wzorzec do przelogu przeslany", "Strtsttststts", true},
                    {44, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "Resetuje floga...", "Restststystettst", false},
                    {45, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "brak odpowiedzi na polecenie pobraia parametrów canflog", "Restststy4445ypapapa", true},
                    {46, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "odpowiedź na polecenie pobraia parametrów canflog", "Restststy123123aaa", false},
                    {47, new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), "rozpoczęto pomiar", "Tstststsssst", true},
                });
            
            // Id is an int identity starting at 1. The three text columns and both dates have no
            // nullable argument, so all are NOT NULL. Each comment argument is stored as a column
            // description on SQL Server, not as data.
            migrationBuilder.CreateTable(
                name: "Bledy",
                columns: table => new
                {
                    Id = table.Column<int>()
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DataUtworzenia = table.Column<DateTime>(comment: "data dodania wpisu"),
                    DataEdycji = table.Column<DateTime>(comment: "data ostatniej modyfikacji"),
                    NazwaBledu = table.Column<string>(comment: "klasa błędu"),
                    Przyczyna = table.Column<string>(comment: "zdarzenie"),
                    Akcja = table.Column<string>(comment: "jak interpretować? typy kursorów"),
                    CzyObslugiwany = table.Column<bool>(),
                }, constraints: table =>
                {
                    // The primary key on the identity Id means each stored error gets its own
                    // number, assigned by the database on insert.
                    table.PrimaryKey("PK_Bledy", x => x.Id);
                });
        }

        /// <summary>
        /// Entities are declared by string name rather than by CLR type, so this model stands on
        /// its own. Each property's type and optionality must mirror the column Up creates, and the
        /// seed rows must equal the inserted ones. EF compares against this model when it works out
        /// what later migrations need to change.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // This model entry mirrors the Konfiguracja table from Up, column for column.
            modelBuilder.Entity("Konfiguracja", b =>
            {
                // The model sets no default-value SQL, so EF generates the Guid on the client
                // before inserting. The NEWID() default in Up applies only to rows inserted
                // without an Id outside EF.
                b.Property<Guid>("Id").ValueGeneratedOnAdd();
                // A non-nullable DateTime is required in the model, matching the NOT NULL column
                // Up creates.
                b.Property<DateTime>("DataUtworzenia");
                // DateTime? keeps this property optional, matching the only nullable date column
                // among the four tables.
                b.Property<DateTime?>("DataEdycji");
                // The three int settings are non-nullable value types, so the model treats them as
                // required, in line with nullable: false in Up.
                b.Property<int>("RedniOdstepPortow");
                b.Property<int>("NajkrotszyOdstepPortow");
                b.Property<int>("TimoutSekPolaczeniaPortow");
                // IsRequired(true) marks the string as non-optional, which agrees with NazwaPortu
                // being NOT NULL in Up.
                b.Property<string>("NazwaPortu").IsRequired(true);
                // NazwaAdresuIP is required for the same reason, since Up creates its column as
                // NOT NULL.
                b.Property<string>("NazwaAdresuIP").IsRequired(true);
                // The key on Id corresponds to PK_Konfiguracja in Up.
                b.HasKey("Id");
                // The model places the table in dbo, while CreateTable in Up passes no schema and
                // uses the connection's default schema. The two agree when that default is dbo.
                b.ToTable("Konfiguracja", "dbo");
            });

            // This model entry mirrors the DlugoscPomiaru table, including its index.
            modelBuilder.Entity("DlugoscPomiaru", b =>
            {
                // As with Konfiguracja, EF supplies this Guid on the client, so the NEWID()
                // default in Up applies only to inserts made outside EF.
                b.Property<Guid>("Id").ValueGeneratedOnAdd();
                b.Property<DateTime>("DataUtworzenia");
                // Non-nullable here, matching Up, where this table's DataEdycji is NOT NULL,
                // unlike the one in Konfiguracja.
                b.Property<DateTime>("DataEdycji");
                // short maps to the smallint column, so a length outside the smallint range cannot
                // be assigned without a cast.
                b.Property<short>("DlugoscNiefiltrowana");
                b.Property<short>("DlugoscFiltrowana");
                // A non-nullable Guid, so the model requires a configuration id on every row, as
                // the column in Up does.
                b.Property<Guid>("KonfiguracjaId");
                // Strings without IsRequired stay optional, which agrees with nullable: true for
                // both text columns in Up.
                b.Property<string>("NazwaDlugosci");
                b.Property<string>("PortDlugoscGotowa");
                // The key on Id corresponds to PK_DlugoscPomiaru.
                b.HasKey("Id");
                // With no name given, EF's naming convention yields
                // IX_DlugoscPomiaru_KonfiguracjaId, the same name CreateIndex uses in Up.
                b.HasIndex("KonfiguracjaId");
                // Like Konfiguracja, this table is placed in dbo in the model.
                b.ToTable("DlugoscPomiaru", "dbo");
            });

            // The lookup table's model entry carries its seed rows, so EF can track them across
            // migrations.
            modelBuilder.Entity("StatusPomiaru", b =>
            {
                // The IdentityColumn strategy corresponds to the SqlServer:Identity "1, 1"
                // annotation on the column in Up.
                b.Property<short>("Id").ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                // DateTime is non-nullable here, matching the NOT NULL DataUtworzenia column.
                b.Property<DateTime>("DataUtworzenia");
                // Both text properties are required, matching their nullable: false columns in Up.
                b.Property<string>("NazwaStanu").IsRequired(true);
                b.Property<string>("TekstStanu").IsRequired(true);
                // A non-nullable bool, so every status row must state whether it is final.
                b.Property<bool>("CzyOstateczny");
                // The key on the short Id matches PK_StatusPomiaru.
                b.HasKey("Id");
                // This table is placed in dbo as well.
                b.ToTable("StatusPomiaru", "dbo");

                // These rows must match the InsertData rows in Up field for field. If either list
                // changes alone, the next migration will contain update, insert or delete
                // operations for the rows that differ. The (short) casts give each anonymous Id
                // the same type as the short property. The DateTime constructor here includes a
                // zero millisecond argument, which yields the same value as the six-argument form
                // used in Up.
                b.HasData(
                    new { Id = (short)1, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem", TekstStanu = "Streststystststst", CzyOstateczny = true },
                    new { Id = (short)2, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "wyniki skanu do potwierdzenia", TekstStanu = "Teststststs", CzyOstateczny = false },
                    new { Id = (short)3, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "wygenerowano plik .cat", TekstStanu = "Tesssttttsssssss", CzyOstateczny = false },
                    new { Id = (short)4, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "plik .cat przekopiowany", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)5, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "plik .cat zastosowany", TekstStanu = "Tst444444 str", CzyOstateczny = false },
                    new { Id = (short)6, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "pomiar zakończony pomyślnie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)7, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "dlugosc liny niewazona przekopiowana pomyslnie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)8, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "dlugosc liny niewazona zamieniona pomyslnie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)9, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "dlugosc liny przefiltrowana przekopiowana pomyslnie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)10, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "dlugosc liny przefiltrowana zamieniona pomyslnie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)11, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Restart (...)", TekstStanu = "Resssssstttt", CzyOstateczny = false },
                    new { Id = (short)12, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "przesunięto pliki wsadowe po pomiarze liny", TekstStanu = "Rereststststs", CzyOstateczny = true },
                    new { Id = (short)13, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem niepowodzenie", TekstStanu = "Rsererststststs", CzyOstateczny = true },
                    new { Id = (short)14, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "przesunięto pliki wsadowe po pomiarze sondy", TekstStanu = "Teerssttststs", CzyOstateczny = true },
                    new { Id = (short)15, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "przeniesienie floga -niepowodzenie", TekstStanu = "Tssstststsssst", CzyOstateczny = true },
                    new { Id = (short)16, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem rozpoczęcie", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)17, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "binarowanie rozpoczęto", TekstStanu = "Tstssst4454", CzyOstateczny = false },
                    new { Id = (short)18, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "wzorzec do przelogu przeniesiony", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)19, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "brak danych do analizy sondy", TekstStanu = "Tssttttsssst", CzyOstateczny = true },
                    new { Id = (short)20, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "pomiar wstrzymany", TekstStanu = "Tstststsssst", CzyOstateczny = true },
                    new { Id = (short)21, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "przeniesiono plik floga z serwera zrodlowego", TekstStanu = "TTTTTTT", CzyOstateczny = false },
                    new { Id = (short)22, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan ScanObszar zakonczyl się niepowodzeniem", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)23, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "przeliczono równanie n =m", TekstStanu = "Tstststsssst", CzyOstateczny = true },
                    new { Id = (short)24, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "binarowanie niepowodzenie", TekstStanu = "Tstssst4454", CzyOstateczny = false },
                    new { Id = (short)25, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem ponownie", TekstStanu = "Streststystststst", CzyOstateczny = false },
                    new { Id = (short)26, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Restart floga...", TekstStanu = "Re4455555rtsssssstttt", CzyOstateczny = true },
                    new { Id = (short)27, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Restart baz serwera...", TekstStanu = "Resssssstttt", CzyOstateczny = true },
                    new { Id = (short)28, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Resetowanie stanu pomiaru...", TekstStanu = "Resetowaniessstststull", CzyOstateczny = true },
                    new { Id = (short)29, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "brak danych do analizy liny", TekstStanu = "tstststststst", CzyOstateczny = true },
                    new { Id = (short)30, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "pomiar zakończony niepowodzeniem", TekstStanu = "Tstststsssst", CzyOstateczny = true },
                    new { Id = (short)31, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "pomiar odłożony w czasie", TekstStanu = "Tstyststsssst", CzyOstateczny = true },
                    new { Id = (short)32, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "UWAGA: dlugosc liny niewazona przefiltrowana pusta", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)33, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "UWAGA: dlugosc liny niewazona niefiltrowana pusta", TekstStanu = "Tstststsssst", CzyOstateczny = false },
                    new { Id = (short)34, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "błąd!", TekstStanu = "Tstststsssst", CzyOstateczny = true },
                    new { Id = (short)35, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem", TekstStanu = "Streststystststst", CzyOstateczny = true },
                    new { Id = (short)36, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "czyszczenie stanu pomiaru", TekstStanu = "Tstststsssst", CzyOstateczny = true },
                    new { Id = (short)37, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "nieznana dlugosc liny", TekstStanu = "Tststssst434343t", CzyOstateczny = false },
                    new { Id = (short)38, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "brak urządzenia", TekstStanu = "Streststystststst", CzyOstateczny = false },
                    new { Id = (short)39, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan ScanObszar ponownie", TekstStanu = "Streststystststst", CzyOstateczny = true },
                    new { Id = (short)40, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "skan dlugosci fotomatem", TekstStanu = "Streststystststst", CzyOstateczny = true },
                    new { Id = (short)41, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Resetuje...", TekstStanu = "Streststystststst", CzyOstateczny = true },
                    new { Id = (short)42, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Resetowano stan pomiaru...", TekstStanu = "Streststystststst", CzyOstateczny = false },
                    new { Id = (short)43, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "wzorzec do przelogu przeslany", TekstStanu = "Strtsttststts", CzyOstateczny = true },
                    new { Id = (short)44, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "Resetuje floga...", TekstStanu = "Restststystettst", CzyOstateczny = false },
                    new { Id = (short)45, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "brak odpowiedzi na polecenie pobraia parametrów canflog", TekstStanu = "Restststy4445ypapapa", CzyOstateczny = true },
                    new { Id = (short)46, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "odpowiedź na polecenie pobraia parametrów canflog", TekstStanu = "Restststy123123aaa", CzyOstateczny = false },
                    new { Id = (short)47, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NazwaStanu = "rozpoczęto pomiar", TekstStanu = "Tstststsssst", CzyOstateczny = true });
            });

            // This model entry mirrors the Bledy table.
            modelBuilder.Entity("Bledy", b =>
            {
                // The IdentityColumn strategy matches the int identity with seed 1 and increment 1
                // that Up creates, so the database, not EF, assigns the Id.
                b.Property<int>("Id").ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                // The text columns are marked required, so EF rejects saving an error row whose
                // NazwaBledu, Przyczyna or Akcja is null.
                b.Property<string>("NazwaBledu").IsRequired(true).HasColumnName("NazwaBledu");
                // HasColumnName repeats the property name, so the mapped column stays the
                // Przyczyna column Up creates.
                b.Property<string>("Przyczyna").IsRequired(true).HasColumnName("Przyczyna");
                // Akcja maps to its own column of the same name in the same way.
                b.Property<string>("Akcja").IsRequired(true).HasColumnName("Akcja");
                // Both dates are non-nullable DateTime values, matching the NOT NULL columns Up
                // creates for this table.
                b.Property<DateTime>("DataUtworzenia");
                b.Property<DateTime>("DataEdycji");
                // A non-nullable bool, so every error row records whether it has been handled.
                b.Property<bool>("CzyObslugiwany");
                // The key on Id corresponds to PK_Bledy.
                b.HasKey("Id");
                // As with the other three tables, the model places Bledy in dbo.
                b.ToTable("Bledy", "dbo");
            });
        }
    }
}
