/*
 * Describes one schema step for the SQL Server database behind MssqlIxnoriaContext. Up relaxes the
 * N_UNIQUE_NATIONALID column in the KOD_KLAUZUL and ADNOTACJE tables from NOT NULL to NULL, and
 * Down restores NOT NULL. BuildTargetModel rebuilds the whole entity model as it stands once Up
 * has run. It covers the EPU, History, Launcher, Shared and SmartSMS tables, first their columns
 * and keys and then, in a second pass, their relationships. EF Core finds the class through its
 * two attributes and only ever calls these overrides itself; nothing in the application calls them
 * directly.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Binds the migration to MssqlIxnoriaContext, so only that context's migrator applies it. The
    /// id string in the next attribute is what EF Core stores in its history table and sorts to
    /// decide the order in which migrations run.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220624124645_EPUStructure_1")]
    public class EPUStructure_1 : Migration
    {
        /// <summary>
        /// Runs both column changes in one migration. EF Core applies the operations in the order
        /// they are added here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The new type and length are the same as the old ones: nvarchar(20), 20 in both. The
            // only real change is nullability: leaving oldNullable out means false, so the column
            // goes from NOT NULL to NULL. No existing row is rewritten.
            migrationBuilder.AlterColumn<string>(
                name: "N_UNIQUE_NATIONALID",
                table: "KOD_KLAUZUL",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20);

            // Same relaxation as above, applied to the second table that holds this column name.
            // The two changes are independent, so their order does not matter.
            migrationBuilder.AlterColumn<string>(
                name: "N_UNIQUE_NATIONALID",
                table: "ADNOTACJE",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20);
        }

        /// <summary>
        /// Reverses Up by setting both columns back to NOT NULL, with the type left at
        /// nvarchar(20).
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server refuses to make a column NOT NULL while any row still holds NULL in it.
            // Every NULL written after Up ran must therefore be filled in before Down can succeed
            // for KOD_KLAUZUL.
            migrationBuilder.AlterColumn<string>(
                name: "N_UNIQUE_NATIONALID",
                table: "KOD_KLAUZUL",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20,
                oldNullable: true);

            // The same NULL precondition applies to ADNOTACJE. If this step fails, the KOD_KLAUZUL
            // change just above has already been issued in the same Down run.
            migrationBuilder.AlterColumn<string>(
                name: "N_UNIQUE_NATIONALID",
                table: "ADNOTACJE",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20,
                oldNullable: true);
        }

        /// <summary>
        /// Rebuilds the model as it is after Up. EF Core passes it to the SQL generator with Up's
        /// operations, and it uses the previous migration's model when generating Down. The column
        /// facets here are what decide the SQL types and nullability.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The 128 limit matches SQL Server's maximum identifier length. The value-generation
            // annotation makes IDENTITY the default strategy for integer keys that are not
            // otherwise configured.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Maps the Adnotacje entity to ADNOTACJE. The string properties that are marked
            // required become NOT NULL, and non-nullable value types such as int and DateTime are
            // NOT NULL by nature.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // A key configured with ValueGeneratedOnAdd and IdentityColumn becomes an
                    // IDENTITY column. SQL Server assigns its value on insert, and EF Core reads
                    // the value back after SaveChanges. The same pattern is used for the integer
                    // and short keys further down.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATA_MODYFIKACJI");

                    b.Property<DateTime>("DATA_UTWORZENIA");

                    b.Property<DateTime>("DATA_WPISU");

                    b.Property<int>("EXTERNAL_RECORD_ID");

                    b.Property<string>("N_TYP_RELACJI")
                        .IsRequired();

                    // No column type is given here, so EF Core's SQL Server default of
                    // decimal(18,2) applies. For example, 1234.567 is stored as 1234.57.
                    b.Property<decimal>("KWOTA_PRZYZNANA");

                    b.Property<string>("TYTUL")
                        .IsRequired();

                    b.Property<int>("UCZESTNIK_ID");

                    b.Property<int>("UCZESTNIK_RECORD_ID");

                    b.Property<int>("USER_ID");

                    b.Property<string>("WPIS_TRESC")
                        .IsRequired();

                    b.Property<int>("WPIS_TYP_ID");

                    b.HasKey("ID");

                    // A plain, non-unique index, so many rows may share one EXTERNAL_RECORD_ID.
                    b.HasIndex("EXTERNAL_RECORD_ID");

                    b.HasIndex("N_TYP_RELACJI");

                    b.ToTable("ADNOTACJE");
                });

            // Maps KodyKlauzul to KOD_KLAUZUL. Every bool property becomes a NOT NULL bit column,
            // and string properties without IsRequired stay nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATA_UTWORZENIA");

                    b.Property<int>("EXTERNAL_RECORD_ID");

                    b.Property<bool>("JEST_PORZUCENIE");

                    // HasMaxLength(20) on a string gives nvarchar(20). SQL Server rejects a
                    // 21-character value with a truncation error instead of cutting it short. The
                    // same applies to the three 20-character columns that follow.
                    b.Property<string>("SKROT")
                        .HasMaxLength(20);

                    b.Property<string>("SKROT_SMS")
                        .HasMaxLength(20);

                    b.Property<string>("SPLECONE_WIERZYTELNOSCI")
                        .HasMaxLength(20);

                    b.Property<string>("SKROT_EMAIL")
                        .HasMaxLength(20);

                    b.Property<bool>("JEST_UMORZENIE");

                    b.Property<bool>("NIEPELNOSPRAWNE_DZIECI");

                    b.Property<string>("PELNA_TRESC");

                    b.Property<bool>("NIEZDOLNOSC_DO_PRACY");

                    b.Property<bool>("STRESZCZENIE");

                    b.Property<bool>("UPADLOSC");

                    // A long maps to bigint.
                    b.Property<long>("NUMER_WERSJI");

                    // KOD has no length limit, so it becomes nvarchar(max) NOT NULL.
                    b.Property<string>("KOD")
                        .IsRequired();

                    b.Property<int>("KOLEJNOSC");

                    b.Property<string>("UWAGI");

                    b.HasKey("ID");

                    b.HasIndex("EXTERNAL_RECORD_ID");

                    b.ToTable("KOD_KLAUZUL");
                });

            // Maps SprawyBlokowane to SPRAWY_BLOKOWANE. DATA and DATA_UTWORZENIA are required
            // dates, while the DateTime? dates can be left NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATA_UTWORZENIA");

                    // A nullable DateTime maps to a datetime2 NULL column, so a NULL here means no
                    // date has been recorded for this row.
                    b.Property<DateTime?>("DATA_ODBLOKOWANIA");

                    b.Property<DateTime?>("DATA_WPLYWU");

                    b.Property<DateTime?>("DATA_ZAKONCZENIA");

                    b.Property<DateTime>("DATA");

                    b.Property<DateTime?>("DATA_MODYFIKACJI");

                    b.Property<DateTime?>("DATA_USUNIECIA");

                    b.Property<int>("EXTERNAL_RECORD_ID");

                    // Both required and length-limited: nvarchar(20) NOT NULL.
                    b.Property<string>("N_TYP_RELACJI")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("OPERATOR_ID");

                    b.Property<string>("SYGNATURA")
                        .IsRequired();

                    b.Property<string>("POWOD")
                        .IsRequired();

                    b.Property<int>("WIERZYCIEL_ID");

                    b.Property<int>("DLUZNIK_ID");

                    b.Property<string>("WPIS_TRESC")
                        .IsRequired();

                    b.Property<long>("NUMER_SPRAWY");

                    b.HasKey("ID");

                    b.HasIndex("EXTERNAL_RECORD_ID");

                    // This index is not unique, so two rows with the same NUMER_SPRAWY are
                    // accepted.
                    b.HasIndex("NUMER_SPRAWY");

                    b.ToTable("SPRAWY_BLOKOWANE");
                });

            // Maps Wierzyciele to WIERZYCIELE. N_ID is the only column here that carries a
            // uniqueness rule.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATA_UTWORZENIA");

                    b.Property<int>("N_ID");

                    b.Property<int>("UCZESTNIK_ID");

                    // IsFixedLength together with a maximum length gives nchar(10), and SQL Server
                    // pads shorter values with trailing spaces. For example, "AB" is stored as AB
                    // followed by eight spaces, and that padding comes back when the value is
                    // read.
                    b.Property<string>("POLE_OPEROWANIA")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>("POLE_UZYTKOWNIKA1")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // This column is not fixed length, so it becomes nvarchar(14) with no padding.
                    b.Property<string>("POLE_UZYTKOWNIKA2")
                        .HasMaxLength(14);

                    b.HasKey("ID");

                    // A unique index, so inserting a second row with an N_ID that already exists
                    // fails at the database.
                    b.HasIndex("N_ID")
                        .IsUnique();

                    b.ToTable("WIERZYCIELE");
                });

            // Maps DataType to EXT_DATA_TYPES. The short key becomes a smallint IDENTITY, which
            // caps the number of rows that can ever be inserted at the positive smallint range.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The explicit column name and nvarchar(max) type override the defaults that
                    // would otherwise come from the property.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("NAME")
                        .HasColumnType("nvarchar(max)");

                    // A byte maps to tinyint, which holds 0 to 255.
                    b.Property<byte>("des_Deleted")
                        .HasColumnName("DES_DELETED");

                    b.HasKey("Id");

                    b.ToTable("EXT_DATA_TYPES");
                });

            // Maps ExtColumn to EXT_COLUMNS. The two smallint foreign-key columns are indexed here
            // and wired to their parent tables in the relationship pass further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("DATA_TYPE_ID")
                        .HasColumnName("DATA_TYPE_ID");

                    b.Property<short>("TABLE_ID")
                        .HasColumnName("TABLE_ID");

                    b.Property<string>("TABLE_CATALOG")
                        .IsRequired()
                        .HasColumnName("TABLE_CATALOG")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("DATA_TYPE_ID");

                    b.HasIndex("TABLE_ID");

                    b.ToTable("EXT_COLUMNS");
                });

            // Maps ExtDbVersion to EXT_DB_VERSIONS, a smallint key plus an int VERSION column.
            // RecordInsert and RecordUpdate refer to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Version")
                        .HasColumnName("VERSION");

                    b.HasKey("Id");

                    b.ToTable("EXT_DB_VERSIONS");
                });

            // Maps ExtTable to EXT_TABLES. Here des_Deleted has no HasColumnName, so its column
            // takes the property name exactly as written.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("NAME")
                        .HasColumnType("nvarchar(max)");

                    b.Property<byte>("des_Deleted");

                    b.HasKey("Id");

                    b.ToTable("EXT_TABLES");
                });

            // Maps RecordInsert to EXT_RECORDS_INSERTS. Its foreign keys point to ExtDbVersion and
            // ExtTable, as set in the relationship pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATE_INSERTED")
                        .HasColumnName("DATE_INSERTED");

                    b.Property<short>("EXT_DB_VERSIONS_ID")
                        .HasColumnName("EXT_DB_VERSIONS_ID");

                    b.Property<short>("TABLE_ID")
                        .HasColumnName("TABLE_ID");

                    b.Property<short>("EXT_COLUMN_ID")
                        .HasColumnName("EXT_COLUMN_ID");

                    // An int? becomes a NULL-able int column. Every other integer in this entity
                    // is NOT NULL.
                    b.Property<int?>("FORMER_RECORD_STATE_ID")
                        .HasColumnName("FORMER_RECORD_STATE_ID");

                    b.Property<bool>("IS_CURRENT")
                        .HasColumnName("IS_CURRENT");

                    b.Property<int>("MAIN_RECORD_ID")
                        .HasColumnName("MAIN_RECORD_ID");

                    // No HasColumnName is given, so the column name comes from the property name.
                    b.Property<int?>("NATIONAL_ID");

                    b.Property<string>("OPERATOR_IP")
                        .HasColumnName("OPERATOR_IP")
                        .HasColumnType("nvarchar(max)");

                    // NEW_VALUE is required and has no length, so it becomes nvarchar(max) NOT
                    // NULL.
                    b.Property<string>("NEW_VALUE")
                        .IsRequired()
                        .HasColumnName("NEW_VALUE");

                    b.HasKey("Id");

                    b.HasIndex("EXT_DB_VERSIONS_ID");

                    b.HasIndex("TABLE_ID");

                    b.ToTable("EXT_RECORDS_INSERTS");
                });

            // Maps RecordUpdate to EXT_RECORDS_UPDATES. Its foreign keys are EXT_DB_VERSION_ID and
            // EXT_TABLE_ID, and the relationship pass ties ValueUpdate rows back to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("EXT_COLUMN_ID")
                        .HasColumnName("EXT_COLUMN_ID");

                    b.Property<DateTime>("DATE_INSERTED")
                        .HasColumnName("DATE_INSERTED");

                    b.Property<short>("EXT_DB_VERSION_ID")
                        .HasColumnName("EXT_DB_VERSION_ID");

                    b.Property<int?>("FORMER_RECORD_STATE_ID")
                        .HasColumnName("FORMER_RECORD_STATE_ID");

                    b.Property<int>("MAIN_RECORD_ID")
                        .HasColumnName("MAIN_RECORD_ID");

                    b.Property<int?>("NATIONAL_ID")
                        .HasColumnName("NATIONAL_ID");

                    b.Property<string>("OPERATOR_IP")
                        .HasColumnName("OPERATOR_IP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<short>("EXT_TABLE_ID")
                        .HasColumnName("EXT_TABLE_ID");

                    b.HasKey("Id");

                    b.HasIndex("EXT_DB_VERSION_ID");

                    b.HasIndex("EXT_TABLE_ID");

                    b.ToTable("EXT_RECORDS_UPDATES");
                });

            // Maps ValueUpdate to EXT_VALUES_UPDATES. OldValue and NewValue are not required, so
            // either one can be NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("EXT_COLUMN_ID")
                        .HasColumnName("EXT_COLUMN_ID");

                    b.Property<string>("OldValue")
                        .HasColumnName("OLD_VALUE");

                    b.Property<string>("NewValue")
                        .HasColumnName("NEW_VALUE");

                    b.Property<int>("EXT_RECORD_ID")
                        .HasColumnName("EXT_RECORD_ID");

                    b.HasKey("Id");

                    b.HasIndex("EXT_COLUMN_ID");

                    b.HasIndex("EXT_RECORD_ID");

                    b.ToTable("EXT_VALUES_UPDATES");
                });

            // Maps ConfigurationState to CONFIGURATION_STATEs. The table name is used exactly as
            // written, including its letter case.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATE_ADDED")
                        .HasColumnName("DATE_ADDED");

                    b.Property<int>("Revision")
                        .HasColumnName("REVISION");

                    b.Property<int>("Version")
                        .HasColumnName("VERSION");

                    b.HasKey("Id");

                    b.ToTable("CONFIGURATION_STATEs");
                });

            // Maps Icon to ICONs. A byte[] with no length becomes varbinary(max), and IsRequired
            // makes it NOT NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("NAME");

                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnName("CONTENT");

                    b.Property<DateTime>("DATE_MODIFIED")
                        .HasColumnName("DATE_MODIFIED");

                    b.HasKey("Id");

                    b.ToTable("ICONs");
                });

            // Maps Token to TOKENS. Apart from the key, both columns are nullable nvarchar(max).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Note");

                    b.Property<string>("RequestorOS");

                    b.HasKey("Id");

                    b.ToTable("TOKENS");
                });

            // Maps Configuration to CONFIGURATIONs. KEY has no unique index, so the database
            // accepts duplicate keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("KEY");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("VALUE");

                    b.HasKey("Id");

                    b.ToTable("CONFIGURATIONs");
                });

            // Maps HistoriaWiadomosci to HISTORIA_WIADOMOSCI. Its MessageId and RATA_ID columns
            // are indexed and tied to NumerTelefonu and Rata in the relationship pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("TimeSend");

                    b.Property<int>("MessageId");

                    b.Property<int>("RATA_ID");

                    b.Property<int>("Tick")
                        .HasMaxLength(20);

                    // Phone is required and has no length limit, so it becomes nvarchar(max) NOT
                    // NULL.
                    b.Property<string>("Phone")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("MessageId");

                    b.HasIndex("RATA_ID");

                    b.ToTable("HISTORIA_WIADOMOSCI");
                });

            // Maps NumerTelefonu to NUMERY_TELEFONOW. Each row belongs to one Uczestnik through
            // UCZESTNIK_RO_ID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("BladNumeru");

                    b.Property<int>("UCZESTNIK_RO_ID");

                    b.Property<string>("TELEFON")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UCZESTNIK_RO_ID");

                    b.ToTable("NUMERY_TELEFONOW");
                });

            // Maps ObsluzonyDzien to OBSLUZONE_DNI. It is one of two entities here without an
            // IDENTITY key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("DATA")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DATA_PRZETWORZENIA");

                    b.Property<bool>("ZAKONCZONY");

                    // The DATA value itself is the primary key. Two rows with the exact same
                    // datetime2 value cannot coexist, and the caller must supply the value because
                    // the database generates none.
                    b.HasKey("DATA");

                    b.ToTable("OBSLUZONE_DNI");
                });

            // Maps OkresMonitorowania to OKRESY_MONITOROWANIA. WYLACZENIE and ZAKONCZENIE are
            // nullable, while POCZATEK is always present.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("WYLACZENIE");

                    b.Property<DateTime>("POCZATEK");

                    b.Property<DateTime?>("ZAKONCZENIE");

                    // The money column type replaces the decimal(18,2) default and stores four
                    // decimal places.
                    b.Property<decimal>("KWOTA")
                        .HasColumnType("money");

                    b.Property<int>("RATA_ID");

                    b.Property<int>("LICZBA_DNI");

                    b.HasKey("ID");

                    b.HasIndex("RATA_ID");

                    b.ToTable("OKRESY_MONITOROWANIA");
                });

            // Maps OkresPozaMonitorowaniem to OKRESY_POZA_MONITOROWANIEM. KONIEC and POCZATEK are
            // both NOT NULL here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("KONIEC");

                    b.Property<DateTime>("POCZATEK");

                    b.Property<decimal>("BILANS")
                        .HasColumnType("money");

                    b.Property<int>("RATA_ID");

                    b.HasKey("ID");

                    b.HasIndex("RATA_ID");

                    b.ToTable("OKRESY_POZA_MONITOROWANIEM");
                });

            // Maps Rata to the RATA table. The HISTORIA_WIADOMOSCI, OKRESY_MONITOROWANIA and
            // OKRESY_POZA_MONITOROWANIEM collections refer back to it through RATA_ID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // HasDefaultValue(0) puts DEFAULT 0 on the column. When an insert leaves the
                    // property at the CLR default of 0, EF Core omits it and the database fills in
                    // 0, so a new row starts at 0 either way. ErrorCount below works the same.
                    b.Property<int>("SendCount")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("D_LAST_PAYMENT_DATE");

                    b.Property<DateTime>("D_PAYMENT_DUE");

                    b.Property<DateTime>("START_COUNTING");

                    b.Property<DateTime?>("LAST_DOWNLOAD");

                    b.Property<int>("N_WIERZYCIEL_ID");

                    b.Property<int>("ErrorCount")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Tag");

                    b.Property<decimal>("MONTHLYPAY")
                        .HasColumnType("money");

                    b.HasKey("Id");

                    b.HasIndex("N_WIERZYCIEL_ID");

                    b.ToTable("RATA");
                });

            // Maps Sprawa to SPRAWY. IS_BLOCKED is stored as an int, not a bit.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("EXTERNAL_ID");

                    b.Property<int>("IS_BLOCKED");

                    b.Property<int>("N_STATUS");

                    b.Property<int>("N_TYP");

                    b.Property<int>("N_KATEGORIA")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("SPRAWY");
                });

            // Maps Uczestnik to UCZESTNIK_RO. TELEFON1 is required, while POLE_OPEROWANIA and
            // POLE_UZYTKOWNIKA1 are nullable and, unlike in Wierzyciele, not fixed length.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("N_WIERZYCIELA_ID");

                    b.Property<int>("N_DLUZNIKA_ID");

                    b.Property<string>("POLE_OPEROWANIA")
                        .HasMaxLength(10);

                    b.Property<string>("TELEFON1")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("POLE_UZYTKOWNIKA1")
                        .HasMaxLength(11);

                    b.Property<int>("EXTERNAL_ID");

                    b.HasKey("Id");

                    b.HasIndex("EXTERNAL_ID");

                    b.ToTable("UCZESTNIK_RO");
                });

            // Relationships are declared in this second pass, after every entity and its
            // foreign-key property already exist. Repeating modelBuilder.Entity for the same type
            // adds to the entity configured above instead of creating a new one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Each ExtColumn points to one DataType and one ExtTable. WithMany("Columns")
                    // names the collection on each parent that lists its columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("DATA_TYPE_ID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TABLE_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // The foreign key is EXT_DB_VERSIONS_ID, with a plural S, while RecordUpdate
                    // below uses EXT_DB_VERSION_ID. Each name must match the property declared in
                    // its own entity.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("EXT_DB_VERSIONS_ID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TABLE_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // RecordUpdate links to the same two parents as RecordInsert, but through its
                    // own key columns and its own collections on the parent side.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("EXT_DB_VERSION_ID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("EXT_TABLE_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each ValueUpdate belongs to one ExtColumn and to one RecordUpdate, reached
                    // through EXT_RECORD_ID and exposed as the ExtRecord navigation.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("EXT_COLUMN_ID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "ExtRecord")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("EXT_RECORD_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // MessageId references the NumerTelefonu key. WithMany() with no argument
                    // means NumerTelefonu has no collection navigation back to these rows. Cascade
                    // means deleting a phone-number row deletes its message-history rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "Message")
                        .WithMany()
                        .HasForeignKey("MessageId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RATA")
                        .WithMany("HISTORIA_WIADOMOSCI")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Deleting a Uczestnik cascades to its NumerTelefonu rows, and through the
                    // rule above, on to their HistoriaWiadomosci rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "UCZESTNIK_RO")
                        .WithMany()
                        .HasForeignKey("UCZESTNIK_RO_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RATA")
                        .WithMany("OKRESY_MONITOROWANIA")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RATA")
                        .WithMany("OKRESY_POZA_MONITOROWANIEM")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // N_WIERZYCIEL_ID references the Uczestnik table, not Wierzyciele. Deleting
                    // that Uczestnik cascades to the Rata rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "WIERZYCIEL")
                        .WithMany()
                        .HasForeignKey("N_WIERZYCIEL_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // EXTERNAL_ID in Uczestnik references the key of Sprawa. As a trace, deleting
                    // one Sprawa removes its Uczestnik rows, then their Rata and NumerTelefonu
                    // rows, then the HistoriaWiadomosci rows tied to those phone numbers.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "SPRAWA")
                        .WithMany()
                        .HasForeignKey("EXTERNAL_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
