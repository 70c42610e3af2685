/*
 * Describes to Entity Framework Core the relational model as it stands once the
 * UpdateIxnoriaZusillaStructure_7 migration has been applied for the SQL Server context
 * MssqlIxnoriaContext. BuildTargetModel makes one pass over a ModelBuilder in a fixed sequence:
 * model-wide annotations, then the identity-column convention, then two entity types, each mapped
 * to its own table. The status entity carries forty-seven seed rows that the database is expected
 * to contain at this point, while the history entity declares columns only. Nothing here touches
 * the database; EF reads the built model through the migration's TargetModel when it needs the
 * schema this migration leads to.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. The 128 limit matches SQL Server's maximum identifier
            // length, so any table, column, key or index name EF derives for this model is
            // shortened to fit within 128 characters rather than being sent to the server too
            // long. ProductVersion records which EF Core release the model was described with.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.13")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default SQL Server value-generation strategy for this model, so
            // numeric keys marked ValueGeneratedOnAdd become IDENTITY columns. Both Id properties
            // below also state the strategy in their own annotation, so each table's key is
            // database-generated even without this model-wide default.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // The entity is named by its full type name as a string rather than by a CLR type, so
            // this model keeps describing the table even if the entity class is later renamed or
            // reshaped. It maps a key plus four data columns to tblZusillaStatus and carries the
            // table's seed rows.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Zusilla.IxnoriaZusillaStatus", b =>
                {
                    // SMALLINT identity key, so values can reach 32767 and an insert that omits Id
                    // gets the next identity value from SQL Server. Because the seed rows below
                    // supply Ids 1 to 47 explicitly, EF inserts them with IDENTITY_INSERT switched
                    // on; SQL Server then moves the identity past the largest value inserted, so a
                    // later insert without an Id receives 48 instead of colliding with a seeded
                    // row.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("SMALLINT")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The property CreateDate is stored in a column spelled createDate, so raw SQL
                    // must use that spelling while LINQ uses the property name. DATE keeps only
                    // the calendar day: any time of day in a DateTime written here is dropped, and
                    // DateTimeKind is not stored, so values read back have Kind Unspecified even
                    // though the seed values are created as UTC midnight. As a non-nullable
                    // DateTime the column is NOT NULL.
                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("createDate")
                        .HasColumnType("DATE");

                    // IsRequired makes the column NOT NULL; without it a string property maps to a
                    // nullable column. VARCHAR is a non-Unicode type, so which characters the
                    // column can hold depends on the code page of its collation, and MAX lifts the
                    // length limit that a sized VARCHAR would impose.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("VARCHAR(MAX)");

                    // Same NOT NULL VARCHAR(MAX) mapping as Description. No index, unique or
                    // otherwise, is declared on Name, so the table accepts several rows with the
                    // same name and only Id tells them apart; the seed rows depend on this, for
                    // example Ids 1 and 37 carry the same Name, as do Ids 35 and 36.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("VARCHAR(MAX)");

                    // A non-nullable bool mapped to BIT, so the column is NOT NULL and every row,
                    // seeded or inserted later, holds 0 or 1. The seed rows set it to true on some
                    // statuses and false on others, for example true on Id 1 and false on Id 2.
                    b.Property<bool>("SignEnable")
                        .HasColumnType("BIT");

                    // Id is the primary key. HasData matches seed rows to database rows by this
                    // key, so giving a seeded row a different Id counts as deleting one row and
                    // inserting another, whereas changing only its Name, Description, CreateDate
                    // or SignEnable counts as an update of the existing row.
                    b.HasKey("Id");

                    // Maps the entity to tblZusillaStatus. The null schema argument sets no schema
                    // here, so the model's default schema applies to this table.
                    RelationalEntityTypeBuilderExtensions.ToTable(b, "tblZusillaStatus", (string)null);

                    // Seed rows this model says the table holds after the migration. Each
                    // anonymous object must set the key and every required column, because the
                    // rows are written directly as insert operations, not built through entity
                    // constructors or SaveChanges, and its member names must match property names
                    // (CreateDate, not the column name createDate). Ids run from 1 to 47 without
                    // gaps and every CreateDate is the same UTC midnight. EF diffs seed data
                    // between models row by row on Id, so editing one text or flag here yields an
                    // update of just that row, and dropping an object yields a delete.
                    b.HasData(
                        new
                        {
                            Id = (short)1,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy zaakceptowali umowę w systemie ZUS w pełnej okresie akceptacji i rozpoczął się okres inkasa odsetek dla aktywnych wychodźców",
                            Name = "Pobór odsetek od aktywnych wychodźców",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)2,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy zaakceptowali umowę w systemie ZUS w pełnej okresie akceptacji i zakończono okres inkasa odsetek dla każdego obywatela (EUC) po sprawdzeniu poprawności pobory odsetek",
                            Name = "Zakończony pobór odsetek od wszystkich osób",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)3,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Akceptacja lub weryfikacja odmowy w systemie ZUS obywatela przed pobraniem odsetek",
                            Name = "Nieudana weryfikacja akceptacji w ZUS",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)4,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Obywatel jest przed akceptacją w systemie ZUS, jego status został utworzony",
                            Name = "Czeka na akceptację w ZUS",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)5,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba jest w procesie sprawdzania akceptacji w systemie ZUS, rozpoczął się sprawdzanie przez moduł Jobsearcher które będzie przeprowadzany wielokrotnie",
                            Name = "Weryfikacja akceptacji w ZUS",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)6,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba w EUC została odłączona od ZUS lub nie były w stu procentach akceptowane umowa przed poborem odsetek",
                            Name = "Niesklasyfikowany błąd",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)7,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Błąd podczas zapytania OBW.",
                            Name = "OBW Timeout",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)8,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pobór odstetek nie może zostać wykonany, gdyż osoba jest w trakcie zwalniania obecnego zasiłku.",
                            Name = "Wygaśnięcie obecnego zasiłku",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)9,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Blokada działania Zusilli. Obecny obywatel wymaga weryfikacji procesu zakończenia procesu wymeldowania.",
                            Name = "Kolejka zwalniania zasiłku",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)10,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Odsetki za poprzedni miesiąc zostały pobrane częściowo.",
                            Name = "Poprzedni miesiąc nie w pełni pobrany",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)11,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wystąpił niespodziewany błąd podczas poboru odsetek. Zespół zasiłków powinien wykonać ponowną weryfikację akceptacji ZUS",
                            Name = "Nieznany błąd podczas poboru odsetek",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)12,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nie wykryto akceptacji ZUS. Jeżeli osoba zaakceptowała umowę wymagana jest ponowna akceptacja.",
                            Name = "Poniżej akceptacji ZUSu",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)13,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Problem w komunikacji z systemem Nextcloud.",
                            Name = "Konto Nextcloud wymaga naprawy",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)14,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zasiłek jest w trakcie usuwania.",
                            Name = "Usuwanie zasiłku",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)15,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Weryfikacja usuwania.",
                            Name = "Weryfikacja usuwania zasiłku.",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)16,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wyłączony ze zarządzania",
                            Name = "Poza zarządzaniem",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)17,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Status domyślny.",
                            Name = "Bieżący",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)18,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zasiłek oczekuje na utworzenie lub jest procese nextcloud.",
                            Name = "Przygotowywanie EUC.",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)19,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Uniwersalny status oczekiwania na przetworzenie.",
                            Name = "Kolejka",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)20,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Oczekuje na ponowną akceptację ZUS.",
                            Name = "Oczekiwanie na ponowną akceptancję ZUS.",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)21,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ostatni miesiąc został pobrany prawidłowo.",
                            Name = "Pobrano ostatni miesiąc bez błędów",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)22,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Uniwersalny status EUC",
                            Name = "EUC",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)23,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Aktualnie trwa wypłata, należy poczekać aż wypłata otrzyma ostatni status.",
                            Name = "Aktualnie trwa wypłata",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)24,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Oczekiwanie na weryfikację błędu podczas poboru odsetek.",
                            Name = "Oczekiwanie na weryfikację błędu",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)25,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Uniwersalny status błędu.",
                            Name = "Błąd",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)26,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "W trakcie przygotowywania",
                            Name = "Przygotowanie",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)27,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pobór prawidłowo zakończony",
                            Name = "Zakończony pobór",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)28,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pobór zakończony, ale wystąpił błąd podczas pobierania odsetek. Wymagane jest ponowne zadłużenie EUC",
                            Name = "Zakończony pobór, ale z błędem",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)29,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wykryto repoprt, zestawienie lub wypłaty które w ogóle nie zawierają kredytu. System wyłączy tego użytkownika z administracji dla statystyk.",
                            Name = "Wykryto zestawienie",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)30,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Blokada działania Zusilli. Ostatnio brak informacji o poborze % ale obecnie osoba nie jest umieszczona jako istniejący.",
                            Name = "Ostatni miesiąc do weryfikacji",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)31,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba została wymeldowana.",
                            Name = "Wymeldowany",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)32,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Domyślny status w tworzeniu oraz statusy nieskonfigurowane.",
                            Name = "Nieznany",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)33,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zasiłek został anulowany.",
                            Name = "Anulowano",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)34,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba nie wyraziła zgody na zarządzanie tym zasiłkiem.",
                            Name = "Zablokowana lub usunięta zgoda",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)35,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy ponownie zaakceptowali umowę w systemie ZUSu po utracie odsetek. Oczekując na pobór odsetek.",
                            Name = "Ponownie wszyscy w ZUS",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)36,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy zły akceptuje umowę w systemie ZUSe w okresie akceptacji i rozpowszechnia się okres inkasa odsetek dla aktywnych wychodźców",
                            Name = "Ponownie wszyscy w ZUS",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)37,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy zły zaakceptowali umowę w systemie ZUSe w pełnej okresie akceptacji i rozpowszechnia się okres inkasa odsetek dla aktywnych wychodźców",
                            Name = "Pobór odsetek od aktywnych wychodźców",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)38,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wszyscy zły zaakceptowali umowę w systemie ZUSe w pełnej okresie akceptacji i zakończono okres inkasa odsetek dla każdego obywatela (EUC) po sprawdzeniu poprawności pobory odsetek",
                            Name = "Zakończony pobór odsetek od wszystkich osób",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)39,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba w EZSC nie jest akceptowany lub weryfikacja umowy w systemie ZUSe przed pobraniem odsetek",
                            Name = "Nieudana weryfikacja akceptacji w ZUS",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)40,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ostatnio w ZUSie zaakceptowany, jego status został wymieniony",
                            Name = "Czekający na akceptację w ZUS",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)41,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoba jest w procesie sprawdzania akceptacji w systemie ZUSe, rozpowszechnia się genetyczne sprawdzenie przez moduł Jobsearcher które będzie przeprowadzanico",
                            Name = "Wymieniono się w sił w ZUS",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)42,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Osoby akceptowały się do systemu ZUS lub jasnej weryfikacji umowa w systemie ZUSe przed pobraniem odsetek",
                            Name = "Niesklasyfikowany błąd",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)43,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Błąd podczas zapytania OBW",
                            Name = "OBW Timeout",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)44,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pobór odstetek nie może zostać wykonany, gdyż osoba jest w trakcie zawalnienia istniejnego zasiłku.",
                            Name = "Wygornięcie istniejnego zasiłku",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)45,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Blokada działania Zusilla. Osoby przekroczkowej nie jest na liście istniejących podjęć wymeldowania.",
                            Name = "Kolejka zawalniania zasiłku",
                            SignEnable = true
                        },
                        new
                        {
                            Id = (short)46,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Odsetki za poprzedni miesiąc zostały pobrane poniżej statusu.",
                            Name = "Poprzedni miesiąc nie w pełni pobrany",
                            SignEnable = false
                        },
                        new
                        {
                            Id = (short)47,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wystąpił niespodziewany błąd podczas poboru odsetek. Zespół zasiłków powinien wykonać ponowną weryfikację akceptacji ZUS",
                            Name = "Nieznany błąd podczas poboru odsetek",
                            SignEnable = true
                        });
                });

            // History entity, also named by string and mapped to tblZusillaStatusHist. No
            // navigation, foreign key or index is declared for it, so the database enforces no
            // link from a history row to a row of tblZusillaStatus, and it has no HasData, so the
            // model expects no fixed rows in this table.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Zusilla.IxnoriaZusillaStatusHist", b =>
                {
                    // INT identity key, wider than the SMALLINT key of the status table, so values
                    // can reach 2,147,483,647; an insert leaves Id out and SQL Server assigns it.
                    // Unlike the status table, no explicit Ids are seeded, so numbering simply
                    // starts from the identity seed.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The property Description is stored under a differently named column,
                    // xSystemStatusDesc, so raw SQL must use the column name while LINQ keeps the
                    // property name. It is a NOT NULL VARCHAR(MAX) column, like the status table's
                    // Description.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("xSystemStatusDesc")
                        .HasColumnType("VARCHAR(MAX)");

                    // Same pattern for Name, stored as xSystemStatusName. Because these are plain
                    // text columns with no reference to tblZusillaStatus, editing or deleting a
                    // status row does not change the values already held in any history row.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("xSystemStatusName")
                        .HasColumnType("VARCHAR(MAX)");

                    // A non-nullable DateTime mapped to DATE, so the column is NOT NULL and keeps
                    // only the day; two history rows written at different times on the same day
                    // store the same value here, and any time of day passed in is dropped on
                    // write.
                    b.Property<DateTime>("RSObsDataSencTime")
                        .HasColumnType("DATE");

                    // BIT NOT NULL, the same mapping as SignEnable on the status table, so every
                    // history row holds 0 or 1 here.
                    b.Property<bool>("SignEnable")
                        .HasColumnType("BIT");

                    // Id is the only key and the only indexed column declared for this table, so
                    // lookups by any other column have no index to use; VARCHAR(MAX) columns also
                    // cannot serve as index key columns in SQL Server.
                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "tblZusillaStatusHist", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
