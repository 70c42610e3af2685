using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <summary>
        /// Records the model as it stood after this migration. EF Core diffs the next model against
        /// it to decide which tables, columns, keys and indexes to add, drop or alter. If it is
        /// edited by hand so it no longer matches the database, the next generated migration will
        /// try to apply or undo changes the database does not need.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The model-wide collation is the database default for every text column that has no
            // UseCollation of its own, and here only the Ognivo letter tables override it. When EF
            // creates the database it asks for this collation, so the server must know a locale of
            // that name. MaxIdentifierLength 63 follows PostgreSQL, which keeps only the first 63
            // bytes of a table, column, index or constraint name. EF shortens the names it builds
            // to fit. A longer name that reaches the server is cut there with only a notice, so
            // two names that differ only after that point become the same name.
            modelBuilder.HasAnnotation("Npgsql:CollationDefinition:numeric-ignore-accents", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("Relational:Collation", "Polish_Poland.1250")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Entities are named by string rather than by CLR type. The snapshot therefore keeps
            // compiling after a model class is renamed or removed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    // ValueGeneratedOnAdd on the key means EF never sends Id on insert. PostgreSQL
                    // assigns it, and the value is read back into the entity after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // "timestamp without time zone" stores the wall-clock value as given. Npgsql
                    // handles DateTime.Kind differently for this type than for "timestamp with
                    // time zone", so moving a property between the two needs a data conversion and
                    // not just a type change.
                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp without time zone")
                        .HasComment("Data pobrania danych");

                    // Text columns without IsRequired are nullable, because nullable reference
                    // types are disabled in this file.
                    b.Property<string>("ExcessLogEntries")
                        .HasColumnType("text")
                        .HasComment("Wpisy w logu błędów, których nie udało się dopasować do żadnego z schematów");

                    b.Property<string>("ExcessSubsystemUpdateTimes")
                        .HasColumnType("text")
                        .HasComment("Czasy ostatniej aktualizacji systemów, których nie udało się dopasować do żadnego z schematów");

                    b.Property<string>("LauncherLogEntries")
                        .HasColumnType("text")
                        .HasComment("Wpisy w logu błędów Launchera");

                    b.Property<string>("SubsystemLogEntries")
                        .HasColumnType("text")
                        .HasComment("Wpisy w logu błędów poszczególnych podsystemów");

                    b.Property<string>("SubsystemUpdateTimes")
                        .HasColumnType("text")
                        .HasComment("Czasy ostatniej aktualizacji poszczególnych podsystemów");

                    // HasName fixes the primary-key constraint name. Renaming it here makes the
                    // next migration drop and recreate the key.
                    b.HasKey("Id")
                        .HasName("PK_diagnostic_data");

                    // No schema is given, so the table is created in the connection's default
                    // schema.
                    b.ToTable("diagnostic_data");
                });

            // Six columns here are id-like numbers and only three of them are indexed.
            // EkstrakcjaId, WierzycielId and ZlecenieId have no index, so a lookup by any of them
            // reads the whole table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // DodajacyId, GrupaOperacjiId and KlauzulaId are indexed here, but this
                    // snapshot declares no foreign keys for them. Nothing in the database stops
                    // them pointing at missing rows.
                    b.Property<int>("DodajacyId")
                        .HasColumnType("integer");

                    // DateOnly maps to "date", which stores no time-of-day part and no zone.
                    b.Property<DateOnly>("Ekstrakcja")
                        .HasColumnType("date");

                    // A long? property gives a nullable bigint column, while a long property gives
                    // a NOT NULL column.
                    b.Property<long?>("EkstrakcjaId")
                        .HasColumnType("bigint");

                    // byte maps to smallint because PostgreSQL has no one-byte integer. The column
                    // accepts -32768..32767, but EF reads it back into a byte, so values outside
                    // 0..255 cannot be materialized.
                    b.Property<byte>("GrupaOperacjiId")
                        .HasColumnType("smallint");

                    b.Property<long>("KlauzulaId")
                        .HasColumnType("bigint");

                    b.Property<string>("NrRachunku")
                        .HasColumnType("text");

                    b.Property<long>("WierzycielId")
                        .HasColumnType("bigint");

                    b.Property<byte>("ZlecenieId")
                        .HasColumnType("smallint");

                    b.HasKey("Id")
                        .HasName("PK_adnotacje");

                    // EF names this index IX_adnotacje_DodajacyId, from the table and column
                    // names. In PostgreSQL an index name shares one namespace with the tables of
                    // its schema, so it must not clash with any other relation in epu.
                    b.HasIndex("DodajacyId");

                    // An index on Ekstrakcja serves lookups and range scans by extraction date.
                    b.HasIndex("Ekstrakcja");

                    b.HasIndex("GrupaOperacjiId");

                    b.HasIndex("KlauzulaId");

                    // The second argument is the schema. The "epu" schema must exist before this
                    // table can be created.
                    b.ToTable("adnotacje", "epu");
                });

            // The key is named PK_kody, which does not follow the table name kody_klauzul, and
            // renaming the table leaves the constraint name as it is. Kod is nullable and has no
            // unique index, so two rows may hold the same Kod, or none at all.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Kod")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_kody");

                    b.ToTable("kody_klauzul", "epu");
                });

            // SmartSmsDebtorId and SmartSmsMessageId are neither indexed nor declared as foreign
            // keys. A query for one debtor or one message reads every row, and nothing stops a row
            // from naming a debtor or message that is not present in this database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // With Npgsql's default timestamp handling, a DateTime written to a "timestamp
                    // with time zone" column must have Kind Utc, and one read back also has Kind
                    // Utc. DateTime.Now, which is Local, is refused on save and has to be
                    // converted with ToUniversalTime first. This applies to every "with time zone"
                    // DateTime column in this model.
                    b.Property<DateTime>("BlockedOn")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("SmartSmsDebtorId")
                        .HasColumnType("bigint");

                    b.Property<long>("SmartSmsMessageId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_sprawy_blokowane");

                    b.ToTable("sprawy_blokowane", "epu");
                });

            // SmartSmsId is a NOT NULL bigint with no unique index. Two rows can carry the same
            // SmartSmsId, and a row saved without setting it stores 0.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Nazwa")
                        .HasColumnType("text");

                    b.Property<string>("NrKontaBankowego")
                        .HasColumnType("text");

                    b.Property<long>("SmartSmsId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_wierzyciele");

                    b.ToTable("wierzyciele", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // No HasName is given, so EF's default constraint name "PK_data_type" is used.
                    b.HasKey("Id");

                    b.ToTable("data_type", "history");

                    // Seed rows 1 to 6 belong to the model. Removing or changing any of them makes
                    // the next migration delete or update those rows. Other rows that point at
                    // them (ExtColumn.TypeId) are then removed by cascade.
                    b.HasData(
                        new
                        {
                            Id = 1
                        },
                        new
                        {
                            Id = 2
                        },
                        new
                        {
                            Id = 3
                        },
                        new
                        {
                            Id = 4
                        },
                        new
                        {
                            Id = 5
                        },
                        new
                        {
                            Id = 6
                        });
                });

            // The history tables keep mixed-case names such as ExtColumn. PostgreSQL folds
            // unquoted names to lower case, so hand-written SQL must write history."ExtColumn",
            // because history.ExtColumn looks for a table named extcolumn.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // IsKey is plain data. It plays no part in the key of the ExtColumn table
                    // itself.
                    b.Property<bool>("IsKey")
                        .HasColumnType("boolean");

                    // Name has no unique index, so one ExtTable can list two columns with the same
                    // name, and a lookup by name must allow for more than one match.
                    b.Property<string>("Name")
                        .HasColumnType("text");

                    // TableId and TypeId are required foreign keys, declared with cascade delete
                    // further below.
                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    // TypeId must hold one of the DataType ids that exist, 1 to 6 as seeded, or
                    // the insert fails on the foreign key declared below.
                    b.Property<int>("TypeId")
                        .HasColumnType("integer");

                    b.HasKey("Id")
                        .HasName("PK_ExtColumn");

                    // PostgreSQL does not index foreign-key columns by itself. This index, and the
                    // ones on TypeId, TableId, ColumnId and RecordUpdateId, let a cascading delete
                    // from a parent find its child rows without reading the whole child table.
                    b.HasIndex("TableId");

                    b.HasIndex("TypeId");

                    b.ToTable("ExtColumn", "history");
                });

            // Nothing here makes a version unique, so the same Major, Minor and Sha1 can be
            // recorded more than once. PostgreSQL returns rows in no fixed order, so picking one
            // row needs an explicit ORDER BY. The column "Unique" has the name of a reserved SQL
            // word, so hand-written SQL must quote it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("BuildDescription")
                        .HasColumnType("text");

                    b.Property<DateTime>("BuildTimestamp")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("CommitsSinceTag")
                        .HasColumnType("integer");

                    b.Property<DateTime>("CommitTimestamp")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("MachineName")
                        .HasColumnType("text");

                    b.Property<int>("Major")
                        .HasColumnType("integer");

                    b.Property<int>("Minor")
                        .HasColumnType("integer");

                    b.Property<string>("Sha1")
                        .HasColumnType("text");

                    b.Property<string>("Tag")
                        .HasColumnType("text");

                    // Unique is generated on add without being the key. EF leaves it out of INSERT
                    // statements and takes whatever value the database produces, so a value set in
                    // code before insert is ignored.
                    b.Property<int>("Unique")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("Id")
                        .HasName("PK_ExtDbVersion");

                    b.ToTable("ExtDbVersion", "history");
                });

            // Name has no unique index, so two ExtTable rows can carry the same table name.
            // Deleting either row cascades only to its own columns and history.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_ExtTable");

                    b.ToTable("ExtTable", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // Id here is bigint, while TableId is integer to match ExtTable.Id. A foreign
                    // key needs both sides to have the same type. Widening ExtTable.Id to bigint
                    // therefore also means widening TableId in RecordInsert, RecordUpdate and
                    // ExtColumn in the same migration.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Json holds the serialized record as text. The database does no JSON
                    // validation on a "text" column.
                    b.Property<string>("Json")
                        .HasColumnType("text");

                    // RecordId is not a foreign key. It names a row in whichever table TableId
                    // refers to, so it cannot be enforced by the database.
                    b.Property<long>("RecordId")
                        .HasColumnType("bigint");

                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    // "timestamp with time zone" here, while some other tables use "without".
                    // Mixing the two means the same instant may be stored differently across
                    // history and other schemas.
                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_RecordInsert");

                    b.HasIndex("TableId");

                    b.ToTable("RecordInsert", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // A RecordUpdate holds no values itself. The changed values live in
                    // ValueUpdate rows that point back to it through RecordUpdateId.
                    b.Property<long>("RecordId")
                        .HasColumnType("bigint");

                    // RecordId has no index. Finding the updates of one record can use only the
                    // TableId index and must then check every update of that table. The same holds
                    // for RecordInsert.
                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_RecordUpdate");

                    b.HasIndex("TableId");

                    b.ToTable("RecordUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // ColumnId and RecordUpdateId are checked separately. Nothing requires the
                    // column's TableId to equal the TableId of the update, so a value change can
                    // point at a column of another table.
                    b.Property<int>("ColumnId")
                        .HasColumnType("integer");

                    b.Property<string>("Json")
                        .HasColumnType("text");

                    // Both ColumnId and RecordUpdateId are required. A value change always belongs
                    // to one update and one tracked column.
                    b.Property<long>("RecordUpdateId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_ValueUpdate");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // SubcategoryId is required. Deleting a subcategory cascades to its
                    // announcements.
                    b.Property<int>("SubcategoryId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_Announcement");

                    b.HasIndex("SubcategoryId");

                    b.ToTable("Announcement", "krz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_AnnouncementCategory");

                    b.ToTable("AnnouncementCategory", "krz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("CategoryId")
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_AnnouncementSubcategory");

                    b.HasIndex("CategoryId");

                    b.ToTable("AnnouncementSubcategory", "krz");
                });

            // Pesel is text, so a value that starts with 0 keeps that digit, and comparisons are
            // string comparisons under the database collation. Pesel has no unique index, so the
            // same person can appear in more than one row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Birthdate is nullable, so a debtor can be stored without it.
                    b.Property<DateOnly?>("Birthdate")
                        .HasColumnType("date");

                    b.Property<string>("Firstname")
                        .HasColumnType("text");

                    b.Property<string>("Lastname")
                        .HasColumnType("text");

                    b.Property<string>("Pesel")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_Debtor");

                    b.ToTable("Debtor", "krz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    // The key is the debtor id itself, so there is at most one last-check status
                    // per debtor. Storing a new status for the same debtor must update the row,
                    // not insert a second one.
                    b.Property<long>("DebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // DebtorId is generated on add. A status saved with DebtorId left at 0
                    // therefore gets a new number from the database instead of a debtor's id,
                    // while a nonzero id set in code is sent as given. StatusId is indexed, and no
                    // foreign key is declared for it here.
                    b.Property<int>("StatusId")
                        .HasColumnType("integer");

                    // The constraint is named PK_DebtorLastCheckStatus. A new check replaces the
                    // stored status rather than adding history.
                    b.HasKey("DebtorId")
                        .HasName("PK_DebtorLastCheckStatus");

                    b.HasIndex("StatusId");

                    b.ToTable("DebtorLastCheckStatus", "krz");
                });

            // DebtorStatus has no HasData, so migrations create this table empty, and any rows it
            // needs must be inserted separately.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_DebtorStatus");

                    b.ToTable("DebtorStatus", "krz");
                });

            // Like DebtorStatus, DecisionType gets no seed rows from the migrations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_DecisionType");

                    b.ToTable("DecisionType", "krz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // AnnouncementId is indexed, but this snapshot declares no foreign key for it
                    // or for DebtorId.
                    b.Property<long>("AnnouncementId")
                        .HasColumnType("bigint");

                    b.Property<string>("CaseNumber")
                        .HasColumnType("text");

                    // DebtorId has no index, so finding the reports for one debtor reads the whole
                    // table. Only AnnouncementId is indexed.
                    b.Property<long>("DebtorId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_Report");

                    b.HasIndex("AnnouncementId");

                    b.ToTable("Report", "krz");
                });

            // No index covers ComputerName or Timestamp, and nothing limits the table to one row
            // per computer. Finding the latest state of one computer reads every row and sorts by
            // Timestamp.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ComputerName")
                        .HasColumnType("text");

                    b.Property<string>("State")
                        .HasColumnType("text");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_ConfigurationState");

                    b.ToTable("ConfigurationState", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    // Guid keys generated on add are assigned client-side by EF, not by a database
                    // sequence.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Key and Name are NOT NULL, so inserts with either one null are rejected by
                    // the database.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_EncryptionKey");

                    b.ToTable("EncryptionKey", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // The PNG image is kept as a Base64 string, which takes about four characters
                    // for every three bytes, so 3 000 bytes of PNG become 4 000 characters.
                    b.Property<string>("Base64Png")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasComment("Ikona w PNG");

                    b.HasKey("Id")
                        .HasName("PK_Icons");

                    b.ToTable("Icon", "launcher");
                });

            // Several launcher tables have key names that differ from their table names:
            // PK_Processes on Process, PK_Icons on Icon and PK_Tokens on Token. SQL that derives a
            // constraint name from the table name will not find these keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // The connection string is stored as encrypted bytes in "bytea". The other
                    // DatabaseConnectionString* columns stay readable, and the port, server, user
                    // and integrated-security columns are each nullable.
                    b.Property<byte[]>("DatabaseConnectionStringEncrypted")
                        .HasColumnType("bytea");

                    b.Property<bool?>("DatabaseConnectionStringIntegratedSecurity")
                        .HasColumnType("boolean");

                    // The integer column accepts -2147483648 to 2147483647. Nothing here limits
                    // the port to 0..65535, so an out-of-range value is stored as given.
                    b.Property<int?>("DatabaseConnectionStringPort")
                        .HasColumnType("integer");

                    b.Property<string>("DatabaseConnectionStringServer")
                        .HasColumnType("text");

                    b.Property<string>("DatabaseConnectionStringUser")
                        .HasColumnType("text");

                    // DatabaseEngineType is a byte stored as smallint, limited to 0..255 on read
                    // like the other byte columns.
                    b.Property<byte>("DatabaseEngineType")
                        .HasColumnType("smallint");

                    // DefaultIconId is nullable and has the same type as Icon.Id. No index is
                    // declared for it.
                    b.Property<Guid?>("DefaultIconId")
                        .HasColumnType("uuid");

                    b.Property<string>("ExternalDbUrl")
                        .HasColumnType("text");

                    // Both ExternalDbUrlSmartSms columns are NOT NULL bigint. A process row must
                    // supply a number for each, with 0 when none applies.
                    b.Property<long>("ExternalDbUrlSmartSms")
                        .HasColumnType("bigint");

                    b.Property<long>("ExternalDbUrlSmartSms2")
                        .HasColumnType("bigint");

                    b.Property<bool>("ExternalDbUseOAuth2")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsConnectedToDatabase")
                        .HasColumnType("boolean");

                    b.Property<Guid?>("IsConfiguredKey")
                        .HasColumnType("uuid");

                    b.Property<string>("LogsPath")
                        .HasColumnType("text");

                    // ProcessName is the only required text column of Process.
                    b.Property<string>("ProcessName")
                        .IsRequired()
                        .HasColumnType("text");

                    // DateTimeOffset maps to "timestamp with time zone". PostgreSQL stores it as
                    // an instant, so the original offset is not kept and values come back in UTC.
                    b.Property<DateTimeOffset?>("StartedOn")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("StartingArguments")
                        .HasColumnType("text");

                    b.Property<string>("Version")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_Processes");

                    b.ToTable("Process", "launcher");
                });

            // Token has only an id and a timestamp. A query that filters by Timestamp has no index
            // to use and reads the whole table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Token.Timestamp is "without time zone", unlike most launcher timestamps.
                    // Values are stored exactly as the client writes them.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id")
                        .HasName("PK_Tokens");

                    b.ToTable("Token", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("Category")
                        .HasColumnType("integer")
                        .HasComment("Kategoria (wartość podana w pismie)");

                    b.Property<int>("MessageStatus")
                        .HasColumnType("integer")
                        .HasComment("Status pisma");

                    // PdfReceptionId is nullable, so a notification can exist before any reception
                    // confirmation.
                    b.Property<long?>("PdfReceptionId")
                        .HasColumnType("bigint")
                        .HasComment("Id potwierdzenia odbioru");

                    // SmartSmsMessageId is a required bigint but is not declared as a foreign key
                    // here.
                    b.Property<long>("SmartSmsMessageId")
                        .HasColumnType("bigint")
                        .HasComment("Id pisma w SmartSMS");

                    // PostgreSQL limits a single bytea value to 1 GB. EF reads the whole array
                    // into memory whenever the full entity is loaded, so every query that selects
                    // a row with a large archive pays its full size. The same applies to the other
                    // bytea columns.
                    b.Property<byte[]>("ZipContent")
                        .HasColumnType("bytea")
                        .HasComment("Spakowane dane");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_notification");

                    b.ToTable("ognivo_notification", "ognivo");
                });

            // Every column except Id is nullable text, so a row can be saved with nothing but its
            // id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("KodSWIFT")
                        .HasColumnType("text");

                    b.Property<string>("NazwaBanku")
                        .HasColumnType("text");

                    b.Property<string>("NrRachunkuBankowego")
                        .HasColumnType("text");

                    b.Property<string>("PodmiotOtrzymujacyWyplate")
                        .HasColumnType("text");

                    b.Property<string>("Rachunekiban")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_rachunek_bankowy");

                    b.ToTable("ognivo_rachunek_bankowy", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Adres")
                        .HasColumnType("text");

                    b.Property<string>("Imie")
                        .HasColumnType("text");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("text");

                    b.Property<string>("Pesel")
                        .HasColumnType("text");

                    // The key name PK_ognivo_zasoby_do_zajecia_rachunki_dluznika does not follow
                    // the table name ognivo_rachunek_bankowy_dluznika. Renaming the table does not
                    // rename the constraint.
                    b.HasKey("Id")
                        .HasName("PK_ognivo_zasoby_do_zajecia_rachunki_dluznika");

                    b.ToTable("ognivo_rachunek_bankowy_dluznika", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AnswerDescription")
                        .HasColumnType("text")
                        .HasComment("Treść odpowiedzi");

                    // IsNotCorresponded is NOT NULL, so every response row states explicitly
                    // whether the other party answered.
                    b.Property<bool>("IsNotCorresponded")
                        .HasColumnType("boolean")
                        .HasComment("Strona nie dała odpowiedzi");

                    // SmartSmsMessageId has no index here or in OgnivoNotification, so finding the
                    // rows for one message reads the whole table.
                    b.Property<long>("SmartSmsMessageId")
                        .HasColumnType("bigint")
                        .HasComment("Powiązanie z pismem systemu SmartSMS");

                    // TrackingPackageId is nullable, so a response need not be tied to a postal
                    // event.
                    b.Property<long?>("TrackingPackageId")
                        .HasColumnType("bigint")
                        .HasComment("Zdarzenie na przesyłce pocztowej");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_response");

                    b.ToTable("ognivo_response", "ognivo");
                });

            // This table has a mixed-case name, while the other ognivo tables are lower case with
            // underscores. Hand-written SQL must quote it as "OgnivoSprawdzoneOdpowiedzi".
            // DataSprawdzenia has no index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DataSprawdzenia")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id")
                        .HasName("PK_OgnivoSprawdzoneOdpowiedzi");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateOnly>("Data")
                        .HasColumnType("date")
                        .HasComment("Data wysyłki pisma");

                    // Comparisons, sorting and any index on this column use the
                    // "numeric-ignore-accents" collation. That collation must exist in the
                    // database before the column can be created.
                    b.Property<string>("IdPisma")
                        .IsRequired()
                        .UseCollation("numeric-ignore-accents")
                        .HasColumnType("text")
                        .HasComment("Identyfikator pisma systemu Ognivo");

                    // The three status dates are nullable and stored without time zone. Each stays
                    // null until that stage of the letter is reached.
                    b.Property<DateTime?>("PismoStatusDataPrzygotowania")
                        .HasColumnType("timestamp without time zone")
                        .HasComment("Wiadomość z systemu Ognivo do systemu SmartSMS");

                    b.Property<DateTime?>("PismoStatusDataUtworzenia")
                        .HasColumnType("timestamp without time zone")
                        .HasComment("Wiadomość z systemu Ognivo do systemu SmartSMS");

                    b.Property<DateTime?>("PismoStatusDataWyslania")
                        .HasColumnType("timestamp without time zone")
                        .HasComment("Wiadomość z systemu Ognivo do systemu SmartSMS");

                    // PismoStatusOgnivoId and PismoStatusStatus are NOT NULL integers. A sent
                    // letter always has both.
                    b.Property<int>("PismoStatusOgnivoId")
                        .HasColumnType("integer")
                        .HasComment("Identyfikator pisma w systemie OGNIVO");

                    b.Property<int>("PismoStatusStatus")
                        .HasColumnType("integer")
                        .HasComment("Status pisma systemu Ognivo");

                    // The key names PK_ognivo_pismo here and PK_ognivo_dluznik on
                    // ognivo_wyslane_pismo_dluznik are shorter than their table names. They have
                    // to be looked up as they stand.
                    b.HasKey("Id")
                        .HasName("PK_ognivo_pismo");

                    b.ToTable("ognivo_wyslane_pismo", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Imie, Nazwisko and Pesel are all required and use the custom collation.
                    // Lookups by name or PESEL therefore follow that collation rather than the
                    // database default.
                    b.Property<string>("Imie")
                        .IsRequired()
                        .UseCollation("numeric-ignore-accents")
                        .HasColumnType("text")
                        .HasComment("Imię dłużnika");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .UseCollation("numeric-ignore-accents")
                        .HasColumnType("text")
                        .HasComment("Nazwisko dłużnika");

                    b.Property<string>("Pesel")
                        .IsRequired()
                        .UseCollation("numeric-ignore-accents")
                        .HasColumnType("text")
                        .HasComment("PESEL dłużnika");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_dluznik");

                    b.ToTable("ognivo_wyslane_pismo_dluznik", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("HTML")
                        .HasColumnType("text")
                        .HasComment("Content in HTML");

                    // ZipContent holds compressed bytes, and HTML keeps the readable text
                    // alongside them.
                    b.Property<byte[]>("ZipContent")
                        .HasColumnType("bytea");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_wyslane_pismo_tresc");

                    b.ToTable("ognivo_wyslane_pismo_tresc", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // OgnivoRachunekBankowyDluznikaId is required. The relation for it is
                    // configured with the other Ognivo relations below.
                    b.Property<long>("OgnivoRachunekBankowyDluznikaId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_ognivo_zasob_do_zajecia_rachunek");

                    b.ToTable("ognivo_zajety_rachunek", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // These two tables have no schema, so they are created in the default schema,
                    // like the other PocztaPolska tables.
                    b.Property<string>("After_Speed_adress")
                        .HasColumnType("text")
                        .HasComment("Adres po Biurze doręczeń w przypadku przesłania do SD");

                    b.Property<string>("Speed")
                        .HasColumnType("text")
                        .HasComment("Adres po odesłaniu przesłania z BD");

                    b.HasKey("Id")
                        .HasName("PK_Przesylka");

                    b.ToTable("Przesylka");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // FileId is a required Guid, so a letter-to-package link always names one
                    // file.
                    b.Property<Guid>("FileId")
                        .HasColumnType("uuid")
                        .HasComment("Identyfikator powiązanego pliku");

                    // PrzesylkaId is indexed for lookups of all letters sent in one package.
                    b.Property<long>("PrzesylkaId")
                        .HasColumnType("bigint")
                        .HasComment("Identyfikator przesyłki pocztowej");

                    b.Property<long>("PrzewidzianeZdarzenieId")
                        .HasComment("Identyfikator przesyłki pocztowej");

                    // The key constraint is named PK_tracking_przewidziane_przesylki, which does
                    // not follow the table name przesylka_pismo.
                    b.HasKey("Id")
                        .HasName("PK_tracking_przewidziane_przesylki");

                    b.HasIndex("PrzesylkaId");

                    b.ToTable("przesylka_pismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // DataZdarzeniaGmt is stored as an instant. PostgreSQL displays it in the
                    // session's TimeZone setting, so the same row can print differently in two
                    // psql sessions, while Npgsql always returns it as UTC.
                    b.Property<DateTime>("DataZdarzeniaGmt")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Ustawiona data zdarzenia");

                    // PrzesylkaId here is bigint, like Przesylka.Id, so the foreign key joins
                    // columns of the same type and every package id can be referenced from events.
                    b.Property<long>("PrzesylkaId")
                        .HasColumnType("bigint");

                    b.Property<string>("Receiver")
                        .HasColumnType("text")
                        .HasComment("Odbiorca");

                    // RodzajZdarzeniaId is nullable, so an event may be stored before its kind is
                    // known.
                    b.Property<int?>("RodzajZdarzeniaId")
                        .HasColumnType("integer");

                    b.HasKey("Id")
                        .HasName("PK_zdarzenia");

                    b.HasIndex("PrzesylkaId");

                    // PostgreSQL B-tree indexes also store null entries, so this index can also
                    // serve a search for events whose RodzajZdarzeniaId IS NULL.
                    b.HasIndex("RodzajZdarzeniaId");

                    b.ToTable("przesylka_zdarzenia");
                });

            // Id is integer, the same type as the nullable RodzajZdarzeniaId that refers to it.
            // There are no seed rows, so an event kind must be inserted before any event can name
            // it. Kod has no unique index, so two kinds can share a Kod.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Kod")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_rodzaje_zdarzen_przesylki");

                    b.ToTable("rodzaje_zdarzen_przesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // LicenseHardwareId and SettingsOwner are plain nullable text. Nothing in the
                    // model makes a configuration unique per owner.
                    b.Property<string>("LicenseHardwareId")
                        .HasColumnType("text");

                    b.Property<string>("SettingsOwner")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_Configurations");

                    b.ToTable("Configuration", "shared");
                });

            // Name has no unique index, so several rows can share one Name. A reader that expects
            // one value per name must choose among them, for example by CreationTime or Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_CustomData");

                    b.ToTable("CustomData", "shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // OwnerClass plus OwnerId name the row an identifier belongs to. Because the
                    // owner table varies, no foreign key can enforce it.
                    b.Property<string>("Key")
                        .HasColumnType("text");

                    // No index covers OwnerClass and OwnerId, so finding all identifiers of one
                    // owner reads the whole table.
                    b.Property<string>("OwnerClass")
                        .HasColumnType("text");

                    b.Property<long>("OwnerId")
                        .HasColumnType("bigint");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_ThirdPartyIdentifier");

                    b.ToTable("ThirdPartyIdentifier", "shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // This key is integer, not bigint. Its identity sequence stops at 2147483647,
                    // and any insert after that fails even if earlier rows were deleted.
                    // HandledDate and ObsluzonyDzien have the same limit.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // EventType uses 0 for a message being added and 1 for a status change.
                    // FromStatus is still NOT NULL, so an add event must store some value there
                    // too.
                    b.Property<int>("EventType")
                        .HasColumnType("integer")
                        .HasComment("Typ zdarzenia: 0: Dodanie wiadomości 1: Zmiana statusu");

                    b.Property<int>("FromStatus")
                        .HasColumnType("integer")
                        .HasComment("Status wiadomości przed zdarzeniem");

                    // MessageSmartId has no index, so reading the history of one message scans the
                    // table.
                    b.Property<long>("MessageSmartId")
                        .HasColumnType("bigint")
                        .HasComment("Id wiadomości w SmartSMS którego dotyczy historia");

                    // StatusChangeReason is nullable, since an add event has no reason.
                    b.Property<int?>("StatusChangeReason")
                        .HasColumnType("integer")
                        .HasComment("Przyczyna / powód zmiany statusu wiadomości");

                    // Timestamp here is without time zone, while NumerTelefonu.CreateTimestamp is
                    // with time zone. Npgsql refuses a DateTime of Kind Utc for this column, so a
                    // UTC value must have its Kind changed before it is stored here.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp without time zone")
                        .HasComment("Czas wystąpienia zdarzenia");

                    b.Property<int>("ToStatus")
                        .HasColumnType("integer")
                        .HasComment("Status wiadomości po zdarzeniu");

                    // Table and key names contain Polish letters. PostgreSQL needs them quoted,
                    // which EF does, and hand-written SQL must quote them too.
                    b.HasKey("Id")
                        .HasName("PK_HistoriaWiadomości");

                    b.ToTable("HistoriaWiadomości", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("CreateTimestamp")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data dodania rekordu");

                    // DluznikId is the owning person's SmartSMS id, and is required even when the
                    // number is used for someone else.
                    b.Property<long>("DluznikId")
                        .HasColumnType("bigint")
                        .HasComment("Id osoby w SmartSMS do której domyślnie należy numer");

                    b.Property<string>("NumerTelefonu")
                        .HasColumnType("text")
                        .HasComment("Numer telefonu użyty do kontaktu ze stroną z ramienia bazy wierzyciela");

                    b.HasKey("Id")
                        .HasName("PK_NumeryTelefonów");

                    b.ToTable("NumeryTelefonów", "smartsms");
                });

            // Data is a full timestamp with no unique index. Two rows for the same day at
            // different times both fit, so a comparison by day must strip the time first.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id")
                        .HasName("PK_ObsłużonyDzień");

                    b.ToTable("ObsłużonyDzień", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // DataOd and DataDo are both required dates. Nothing here checks that DataOd
                    // is not after DataDo.
                    b.Property<DateOnly>("DataDo")
                        .HasColumnType("date");

                    b.Property<DateOnly>("DataOd")
                        .HasColumnType("date");

                    b.Property<string>("Opis")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_OkresyMonitorowania");

                    b.ToTable("OkresyMonitorowania", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateOnly>("Data")
                        .HasColumnType("date");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_OkresyPozaMonitorowaniem");

                    b.ToTable("OkresyPozaMonitorowaniem", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // The instalment date is nullable, but the amount is required.
                    b.Property<DateOnly?>("Data")
                        .HasColumnType("date");

                    // numeric(18,5) keeps 13 digits before the point and 5 after.
                    // 1234567890123.12345 fits, and a value needing a 14th integer digit is
                    // rejected.
                    b.Property<decimal>("Kwota")
                        .HasPrecision(18, 5)
                        .HasColumnType("numeric(18,5)");

                    // SprawaId is bigint like Sprawa.Id and has no index, so listing the
                    // instalments of one Sprawa reads the whole table.
                    b.Property<long>("SprawaId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_Raty");

                    b.ToTable("Raty", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateOnly?>("DataObslugi")
                        .HasColumnType("date")
                        .HasComment("Data obsługi rekordu")
                        .HasAnnotation("Relational:JsonPropertyName", "dataObslugi");

                    b.Property<string>("NrKontaBankowego")
                        .HasColumnType("text")
                        .HasComment("Nr konta bankowego")
                        .HasAnnotation("Relational:JsonPropertyName", "nrKontaBankowego");

                    b.Property<string>("NrRachunkuBankowego")
                        .HasColumnType("text")
                        .HasComment("Nr rachunku bankowego")
                        .HasAnnotation("Relational:JsonPropertyName", "nrRachunkuBankowego");

                    b.Property<string>("OpisTerminuRat")
                        .HasColumnType("text")
                        .HasComment("Opis terminu spłaty rat")
                        .HasAnnotation("Relational:JsonPropertyName", "opisTerminuRat");

                    b.HasKey("Id")
                        .HasName("PK_Sprawy");

                    b.ToTable("Sprawy", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateOnly?>("DataObslugi")
                        .HasColumnType("date")
                        .HasComment("Data obsługi rekordu");

                    // DluznikId and SprawaId have no index, so finding the participants of one
                    // Sprawa reads the whole table.
                    b.Property<long>("DluznikId")
                        .HasColumnType("bigint")
                        .HasComment("Id osoby w SmartSMS powiazenie z danym uczestnikiem");

                    b.Property<long>("SprawaId")
                        .HasColumnType("bigint")
                        .HasComment("Id sprawy w SmartSMS powiązania z danym uczestnikiem");

                    b.HasKey("Id")
                        .HasName("PK_Uczestnicy");

                    b.ToTable("Uczestnicy", "smartsms");
                });

            // CASE is a reserved SQL word. EF quotes the name, but hand-written SQL must write
            // smartsms2."Case", because an unquoted Case there is a syntax error.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AccountNumber")
                        .HasColumnType("text");

                    b.Property<string>("BankAccountNumber")
                        .HasColumnType("text");

                    // A date with no time of day still has to be sent as a UTC DateTime. Local
                    // midnight at UTC+2 is stored as 22:00 UTC on the previous day, so taking the
                    // date part after reading it back can yield the wrong day.
                    b.Property<DateTime?>("ObligationExpirationDate")
                        .HasColumnType("timestamp with time zone");

                    // PrincipalAvailableToRecovery is nullable, unlike Installment.Payment, which
                    // has the same precision.
                    b.Property<decimal?>("PrincipalAvailableToRecovery")
                        .HasPrecision(18, 5)
                        .HasColumnType("numeric(18,5)");

                    b.HasKey("Id")
                        .HasName("PK_Case");

                    b.ToTable("Case", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // This key name equals the one on krz.Debtor. That is allowed because
                    // PostgreSQL constraint and index names only need to be unique within a
                    // schema.
                    b.HasKey("Id")
                        .HasName("PK_Debtor");

                    b.ToTable("Debtor", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("DebtorId")
                        .HasColumnType("bigint");

                    b.Property<string>("Email")
                        .HasColumnType("text");

                    // IsLegal is NOT NULL, so every address must be marked one way or the other on
                    // insert.
                    b.Property<bool>("IsLegal")
                        .HasColumnType("boolean");

                    b.HasKey("Id")
                        .HasName("PK_EmailAddress");

                    b.HasIndex("DebtorId");

                    b.ToTable("EmailAddress", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", b =>
                {
                    // Date has no unique index, so the same day can be stored twice, and a lookup
                    // by Date can return more than one row.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // HandledDate stores a calendar date with no time, unlike ObsluzonyDzien.Data,
                    // which is a timestamp.
                    b.Property<DateOnly>("Date")
                        .HasColumnType("date");

                    b.HasKey("Id")
                        .HasName("PK_HandledDate");

                    b.ToTable("HandledDate", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // CaseId has no index, so listing the installments of one Case reads the whole
                    // table.
                    b.Property<long>("CaseId")
                        .HasColumnType("bigint");

                    b.Property<DateOnly>("Data")
                        .HasColumnType("date");

                    // numeric(18,5) rounds any extra fractional digits on write. 10.123456 is
                    // stored as 10.12346, so the value read back can differ from the value saved.
                    b.Property<decimal>("Payment")
                        .HasPrecision(18, 5)
                        .HasColumnType("numeric(18,5)");

                    b.HasKey("Id")
                        .HasName("PK_Installment");

                    b.ToTable("Installment", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_Message");

                    b.ToTable("Message", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    // As with OkresMonitorowania, nothing checks that StartDate is not after
                    // EndDate. A PostgreSQL date holds years far beyond 9999, but DateOnly ends at
                    // 9999-12-31, so such a stored value cannot be read back into this entity.
                    b.Property<DateOnly>("EndDate")
                        .HasColumnType("date");

                    b.Property<DateOnly>("StartDate")
                        .HasColumnType("date");

                    b.HasKey("Id")
                        .HasName("PK_MonitoringPeriod");

                    b.ToTable("MonitoringPeriod", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("DebtorId")
                        .HasColumnType("bigint");

                    b.Property<string>("Phone")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_PhoneNumber");

                    b.HasIndex("DebtorId");

                    b.ToTable("PhoneNumber", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<DateOnly>("EndDate")
                        .HasColumnType("date");

                    b.Property<DateOnly>("StartDate")
                        .HasColumnType("date");

                    b.HasKey("Id")
                        .HasName("PK_UnmonitoringPeriod");

                    b.ToTable("UnmonitoringPeriod", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Data and Filename are required. An unrecognized file is stored only with its
                    // content and name.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("bytea")
                        .HasComment("Zawartość pliku");

                    b.Property<DateTime>("DateOfDownload")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data pobrania zawartoci do systemu");

                    b.Property<string>("Filename")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Identifier")
                        .HasColumnType("text");

                    b.Property<string>("Text")
                        .HasColumnType("text")
                        .HasComment("Raprezentacja tekstowa zawartoci");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaNierozpoznanyPlik");

                    b.ToTable("ZusillaNierozpoznanyPlik", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // ContentHash is nullable text. No unique index exists, so duplicate content
                    // is not rejected by the database.
                    b.Property<string>("ContentHash")
                        .HasColumnType("text");

                    b.Property<long>("CreatedByZusillaPlikiNiebedaceOdpowiedziami")
                        .HasColumnType("bigint");

                    b.Property<string>("DaneOstatniejRozliczonejRaty")
                        .HasColumnType("text")
                        .HasComment("Dane ostatniej rozliczonej raty");

                    b.Property<string>("DaneOstatniejWplaty")
                        .HasColumnType("text")
                        .HasComment("Dane ostatniej wpłaty");

                    b.Property<string>("DaneRachunkuBankowego")
                        .HasColumnType("text")
                        .HasComment("Dane rachunku bankowego");

                    b.Property<string>("DaneZobowiazania")
                        .HasColumnType("text")
                        .HasComment("Dane zobowiązania");

                    b.Property<string>("DluznikAdres")
                        .HasColumnType("text")
                        .HasComment("Adres użyty w rachunku dłużnika");

                    b.Property<string>("DluznikHaslo")
                        .HasColumnType("text")
                        .HasComment("Hasło na PUE");

                    b.Property<string>("DluznikImie")
                        .HasColumnType("text")
                        .HasComment("Imię dłużnika");

                    b.Property<string>("DluznikLogin")
                        .HasColumnType("text");

                    b.Property<string>("DluznikNazwisko")
                        .HasColumnType("text")
                        .HasComment("Nazwisko dłużnika");

                    b.Property<string>("DodatkoweInformacje")
                        .HasColumnType("text")
                        .HasComment("Dodatkowe informacje odpowiedzi");

                    b.Property<long>("FileRecordId")
                        .HasColumnType("bigint");

                    // This NOT NULL integer, like InformacjaOstatniejOperacji_InfoIdOperacji,
                    // stores 0 when the C# value is left unset, because an int has no null.
                    b.Property<int>("HistorycznePozycjeRozliczeniaRatLUBKaryUmowne_InfoIdOperacji")
                        .HasColumnType("integer")
                        .HasComment("InfoIdOperacji");

                    b.Property<string>("IdentyfikatorPisma")
                        .HasColumnType("text")
                        .HasComment("Identyfikator pisma");

                    b.Property<int>("InformacjaOstatniejOperacji_InfoIdOperacji")
                        .HasColumnType("integer")
                        .HasComment("InfoIdOperacji");

                    b.Property<string>("InformacjaOZobowiazaniu_AdresDluznika")
                        .HasColumnType("text")
                        .HasComment("Adres dłużnika");

                    b.Property<string>("InformacjaOZobowiazaniu_DatyWytworzeniaTytulu")
                        .HasColumnType("text");

                    b.Property<DateTime?>("InformacjaOZobowiazaniu_DataTytuluNiesprawnego")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data tytułu niesprawnegow");

                    b.Property<DateTime?>("InformacjaOZobowiazaniu_DataUmarzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("InformacjaOZobowiazaniu_DataZaleglosci")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data zaległości");

                    b.Property<string>("InformacjaOZobowiazaniu_DokladnyAdres")
                        .HasColumnType("text")
                        .HasComment("Adres dłużnika");

                    // A plain "numeric" with no precision stores any number of digits exactly.
                    // Values differ from the numeric(18,5) columns elsewhere only in allowing more
                    // digits.
                    b.Property<decimal?>("InformacjaOZobowiazaniu_KwotaZaleglosci")
                        .HasColumnType("numeric")
                        .HasComment("Kwota zaległości");

                    b.Property<DateTime?>("InformacjaOZobowiazaniu_TerminPowstaniaNiesolidarnosciSKU")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("InformacjaOZobowiazaniu_TytulWykonawczy")
                        .HasColumnType("text")
                        .HasComment("Tytuł wykonawczy");

                    b.Property<string>("InformacjaOZobowiazaniu_TytulWykonawczyIdentyfikator")
                        .HasColumnType("text");

                    b.Property<string>("KodPowiatuOrganuEgzekucyjnego")
                        .HasColumnType("text")
                        .HasComment("Kod powiatu organy egzekucyjnego - zusilla_rachunek");

                    b.Property<string>("KodWojewodztwaOrganuEgzekucyjnego")
                        .HasColumnType("text")
                        .HasComment("Kod województwa organu egzekucyjnego - zusilla_rachunek");

                    b.Property<string>("KodZaduzenia")
                        .HasColumnType("text");

                    b.Property<string>("KodZakresuZaleglosci")
                        .HasColumnType("text")
                        .HasComment("Kod zakresu zaległości - zusilla_rachunek");

                    b.Property<string>("KolejnyOrganEgzekucyjny")
                        .HasColumnType("text")
                        .HasComment("Kolejny organ egzekucyjny");

                    // Ksef_CreationDateTime and Ksef_PassingDateTime are NOT NULL, while the other
                    // timestamps in this table are nullable. A response row therefore always needs
                    // both, as UTC DateTime values.
                    b.Property<DateTime>("Ksef_CreationDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("Ksef_Identifier")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("Ksef_PassingDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("Ksef_PassingNumber")
                        .HasColumnType("bigint");

                    b.Property<string>("NazwaPowiatuOrganuEgzekucyjnego")
                        .HasColumnType("text")
                        .HasComment("Nazwa modułu organu egzekucyjnego - zusilla_rachunek");

                    b.Property<string>("NazwaWojewodztwaOrganuEgzekucyjnego")
                        .HasColumnType("text")
                        .HasComment("Nazwa województwa organu egzekucyjnego - zusilla_rachunek");

                    b.Property<string>("NazwaZaduzenia")
                        .HasColumnType("text");

                    b.Property<string>("NazwaZakresuZaleglosci")
                        .HasColumnType("text")
                        .HasComment("Nazwa zakresu zaległości - zusilla_rachunek");

                    b.Property<string>("NrRachunkuBankowegoDluznika")
                        .HasColumnType("text")
                        .HasComment("Numer rachunku bankowego dłużnika");

                    b.Property<string>("NrRachunkuBankowego_RachunekIBAN")
                        .HasColumnType("text");

                    b.Property<int>("NrRachunkuBankowego_TypIdentyfikatoraRachunku")
                        .HasColumnType("integer");

                    b.Property<byte[]>("OdpowiedzDocument")
                        .HasColumnType("bytea")
                        .HasComment("Plik odpowiedzi");

                    b.Property<string>("OpisZobowiazaniaPodlegajacegoZajeciu")
                        .HasColumnType("text");

                    b.Property<string>("OsobaZglaszajaca_Adres")
                        .HasColumnType("text")
                        .HasComment("Ulica osoby zgłaszającej");

                    b.Property<string>("OsobaZglaszajaca_Nazwisko")
                        .HasColumnType("text")
                        .HasComment("Nazwisko osoby zgłaszającej");

                    // The OsobaZglaszajaca_Potwierdzenie* columns are nullable here, but the
                    // same-named columns of ZusillaOdpowiedzOsobaZglaszajaca are NOT NULL. A null
                    // taken from here needs a value chosen before it can be stored there.
                    b.Property<int?>("OsobaZglaszajaca_PotwierdzenieNrRachunkuBankowego")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaZglaszajaca_PotwierdzenieRodzajuZobowiazania")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaZglaszajaca_PotwierdzenieTozsamosci")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaZglaszajaca_Typ")
                        .HasColumnType("integer");

                    // This nullable bigint is stored as a plain column. This snapshot declares no
                    // index for it.
                    b.Property<long?>("OsobaZglaszajaca_ZusillaOdpowiedzId")
                        .HasColumnType("bigint");

                    b.Property<int?>("RodzajOdpowiedzi")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("SKU_DataOstatniejRozliczonejRaty")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data ostatniej rozliczonej raty");

                    b.Property<DateTime?>("SKU_DataOstatniejWplaty")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data ostatniej wpłaty");

                    b.Property<decimal?>("SKU_KwotaOstatniejRozliczonejRaty")
                        .HasColumnType("numeric")
                        .HasComment("Kwota ostatniej rozliczonej raty");

                    b.Property<decimal?>("SKU_KwotaOstatniejWplaty")
                        .HasColumnType("numeric")
                        .HasComment("Kwota ostatniej wpłaty");

                    // Sku_DataOstatniejWplaty and SKU_DataOstatniejWplaty differ only in case.
                    // They are two separate columns because EF quotes names. Unquoted SQL folds
                    // both to sku_dataostatniejwplaty and finds neither.
                    b.Property<DateTime?>("Sku_DataOstatniejWplaty")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Data ostatniej wpłaty");

                    b.Property<DateTime?>("Sku_ZatwierdzenieOstatniejRatyDo")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("Syoc_DataOstatniejAktualizacjiPochodzacejOdSyoc")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("Syoc_DataOstatniejRejestracjiPochodzacejOdSyoc")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("ZaduzeniaBilansZadluzenia_DataStanuNa")
                        .HasColumnType("timestamp with time zone")
                        .HasComment("Dodatkowe informacje o rubieżąca operacji");

                    b.Property<decimal?>("ZaduzeniaBilansZadluzenia_PozostaleZadluzenTytularnego")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("ZaduzeniaBilansZadluzenia_Pozostaloclacznie")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("ZaduzeniaBilansZadluzenia_ZadluzeniePrzypadajaceNaWierzyciela")
                        .HasColumnType("numeric");

                    b.Property<DateTime?>("ZaduzeniaBilansZadluzenia_ZatwierdzenieDo")
                        .HasColumnType("timestamp with time zone");

                    // The three "ZrealizowanychWplatLacrznie" amounts are NOT NULL, so a response
                    // row always needs a value for each, 0 when there is none.
                    b.Property<decimal>("ZaduzeniaBilansZadluzenia_ZrealizowanychWplatLacrznie_OplatyEgzekucyjne")
                        .HasColumnType("numeric");

                    b.Property<decimal>("ZaduzeniaBilansZadluzenia_ZrealizowanychWplatLacrznie_ZaleglosciRRB")
                        .HasColumnType("numeric");

                    b.Property<decimal>("ZaduzeniaBilansZadluzenia_ZrealizowanychWplatLacrznie_Zaleglosci_RSV")
                        .HasColumnType("numeric");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaOdpowiedz");

                    b.ToTable("ZusillaOdpowiedz", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Adres")
                        .HasColumnType("text")
                        .HasComment("Ulica osoby zgłaszającej");

                    b.Property<long>("BankId")
                        .HasColumnType("bigint");

                    b.Property<string>("Imie")
                        .HasColumnType("text")
                        .HasComment("Imie osoby zgłaszającej");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("text")
                        .HasComment("Nazwisko osoby zgłaszającej");

                    b.Property<int>("PotwierdzenieNrRachunkuBankowego")
                        .HasColumnType("integer");

                    b.Property<int>("PotwierdzenieRodzajuZobowiazania")
                        .HasColumnType("integer");

                    b.Property<int>("PotwierdzenieTozsamosci")
                        .HasColumnType("integer");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaOsobaZglaszajaca");

                    b.ToTable("ZusillaOsobaZglaszajaca", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("NazwaZakresuZaleglosci")
                        .HasColumnType("text")
                        .HasComment("Nazwa zakresu zaległości - zusilla_rachunek");

                    b.Property<int>("TypAdresu")
                        .HasColumnType("integer")
                        .HasComment("Typ adresu");

                    b.Property<int>("ZaduzeniaBilansZadluzenia_RodzajIdentyfikacjiDzluznika")
                        .HasColumnType("integer");

                    b.Property<int>("ZaduzeniaBilansZadluzenia_RodzajIdentyfikacjiOrganuWierzyciela")
                        .HasColumnType("integer");

                    b.Property<int>("ZaduzeniaBilansZadluzenia_RodzajLiczbyRat")
                        .HasColumnType("integer");

                    b.Property<int>("ZaduzeniaBilansZadluzenia_RodzajLiczbyRatMiesiecznych")
                        .HasColumnType("integer");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaPlikNiebedacyOdpowiedzia");

                    b.ToTable("ZusillaPlikNiebedacyOdpowiedzia", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Hash is required and describes the file content. No unique index is
                    // declared, so the same file can be stored twice.
                    b.Property<string>("Hash")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasComment("Hash z zawartości pliku");

                    b.Property<string>("Identifier")
                        .HasColumnType("text");

                    b.Property<byte[]>("OdpowiedziaDocument")
                        .HasColumnType("bytea")
                        .HasComment("Plik odpowiedzi");

                    b.Property<string>("OdpowiedziaFilename")
                        .HasColumnType("text");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaPliki");

                    b.ToTable("ZusillaPliki", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("CreatedByZusillaPlikNiebedacyOdpowiedzia")
                        .HasColumnType("bigint");

                    b.Property<string>("IdentyfikatorUlgi")
                        .HasColumnType("text")
                        .HasComment("Identyfokator ulgi");

                    // numeric(19,4) keeps 15 digits before the point and 4 after. For example,
                    // 123456789012345.1234 fits.
                    b.Property<decimal>("KwotaNarastajacegoSaldaTytuluZobowiazania")
                        .HasPrecision(19, 4)
                        .HasColumnType("numeric(19,4)")
                        .HasComment("Kwota narastającego salda tytułu zobowiązania");

                    // numeric(19,4) rounds a fifth decimal on write, half away from zero, so
                    // 10.12345 is stored as 10.1235.
                    b.Property<decimal>("KwotaSaldaOgolnegoTytuluZobowiazania")
                        .HasPrecision(19, 4)
                        .HasColumnType("numeric(19,4)")
                        .HasComment("Kwota salda ogólnego tytułu zobowiązania");

                    b.Property<int>("Liczba")
                        .HasColumnType("integer")
                        .HasComment("Liczba");

                    b.Property<string>("NazwaStanu")
                        .HasColumnType("text")
                        .HasComment("Nazwa stanu");

                    // Ogolem_DataOstatniejOperacjii is "timestamp without time zone" and NOT NULL,
                    // so a value must always be supplied.
                    b.Property<DateTime>("Ogolem_DataOstatniejOperacjii")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("OpisZaduzeniaWRamachKSOCu")
                        .HasColumnType("text");

                    // ORDER is a reserved SQL word. Hand-written SQL must quote this column as
                    // "Order".
                    b.Property<string>("Order")
                        .HasColumnType("text");

                    b.Property<string>("OrganEgzekucyjnyWierzyciela")
                        .HasColumnType("text")
                        .HasComment("Organ egzekucyjny wierzyciela");

                    // OrganEgzekucyjnyDlugu is the only required text column of ZusillaRachunek.
                    b.Property<string>("OrganEgzekucyjnyDlugu")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasComment("Organ egzekucyjny zobowiązania");

                    b.Property<string>("OrganEgzekucyjnyDluzniha")
                        .HasColumnType("text")
                        .HasComment("Organ egzekucyjny dłuznika");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_KodMiasta")
                        .HasColumnType("text")
                        .HasComment("Kod miasta organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_KodPowiatu")
                        .HasColumnType("text")
                        .HasComment("Kod powiatu - organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_KodWojewodztwa")
                        .HasColumnType("text")
                        .HasComment("Kod województwa organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_NazwaMiasta")
                        .HasColumnType("text")
                        .HasComment("Nazwa miasta organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_NazwaPowiatu")
                        .HasColumnType("text")
                        .HasComment("Nazwa powiatu - organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_NazwaWojewodztwa")
                        .HasColumnType("text")
                        .HasComment("Nazwa województwa organy egzekucyjnego");

                    b.Property<string>("OrganEgzekucyjnyDluzniha_Ulica")
                        .HasColumnType("text")
                        .HasComment("Ulica organu egzekucyjnego");

                    b.Property<int>("OznaczeniePodmiotuWierzyciela")
                        .HasColumnType("integer");

                    b.Property<string>("OznaczeniePodmiotuWierzyciela_IdWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("OznaczeniePlatnika")
                        .HasColumnType("text")
                        .HasComment("Oznaczenie płatnika");

                    b.Property<string>("OznaczenieWierzyciela")
                        .HasColumnType("text")
                        .HasComment("Oznaczenie wierzyciela");

                    b.Property<string>("OznaczenieWierzycielaETR")
                        .HasColumnType("text")
                        .HasComment("Oznaczenie Wierzyciela - ETR");

                    b.Property<int>("OznaczenieZaduzenia_KodTypu")
                        .HasColumnType("integer")
                        .HasComment("Kod typu");

                    b.Property<string>("OznaczenieZaduzenia_KodZaduzenia")
                        .HasColumnType("text")
                        .HasComment("Kod zadłuzenia");

                    b.Property<string>("OznaczenieZaduzenia_Symbol")
                        .HasColumnType("text")
                        .HasComment("Symbol");

                    b.Property<long>("SkarbMatChOdsetki_PrzewidywanaWartoscNaKoniec")
                        .HasColumnType("bigint");

                    // Ustaw_DataOd is a required date, and Ustaw_ID is a required bigint that is
                    // not declared as a foreign key.
                    b.Property<DateOnly>("Ustaw_DataOd")
                        .HasColumnType("date");

                    b.Property<long>("Ustaw_ID")
                        .HasColumnType("bigint");

                    b.Property<string>("UstawRachunekOpis_Nazwa")
                        .HasColumnType("text");

                    b.Property<int>("UstawRachunekOpis_TypNazwy")
                        .HasColumnType("integer");

                    // Per its comment, Waluta holds an ISO 4217 code, though the column is
                    // unrestricted text.
                    b.Property<string>("Waluta")
                        .HasColumnType("text")
                        .HasComment("Waluta wg ISO 4217 (tylko PLN)");

                    b.Property<string>("ZrodloDanych")
                        .HasColumnType("text")
                        .HasComment("Źródło danych");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaRachunek");

                    b.ToTable("ZusillaRachunek", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // ZusillaRachunekId is required. The relation for it is configured with the
                    // other Zusilla relations below.
                    b.Property<long>("ZusillaRachunekId")
                        .HasColumnType("bigint");

                    b.HasKey("Id")
                        .HasName("PK_ZusillaRachunekDluznik");

                    b.ToTable("ZusillaRachunekDluznik", "zusilla");
                });

            // Relationships are declared only after every entity above, because HasOne refers to
            // the target by name and that entity must already be in the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Deleting an ExtTable removes its columns, inserts and updates. Through those
                    // it also removes the dependent ValueUpdate rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany()
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting one of the seeded DataType rows removes every ExtColumn of that
                    // type, and their ValueUpdate rows with them.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                        .WithMany()
                        .HasForeignKey("TypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // OnDelete(Cascade) becomes ON DELETE CASCADE on the constraint. A DELETE run
                    // outside EF, for example from psql, removes these rows too.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany()
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany()
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // A ValueUpdate has two cascade paths from ExtTable, one through ExtColumn and
                    // one through RecordUpdate. PostgreSQL accepts multiple cascade paths, so both
                    // constraints can exist.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                        .WithMany()
                        .HasForeignKey("ColumnId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a RecordUpdate removes its ValueUpdate rows at once. A ValueUpdate
                    // can also be removed because its ExtColumn was deleted, and the RecordUpdate
                    // it belonged to then stays with fewer values.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                        .WithMany()
                        .HasForeignKey("RecordUpdateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    // Deleting an AnnouncementCategory cascades to its subcategories and from
                    // there to their announcements.
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null)
                        .WithMany()
                        .HasForeignKey("SubcategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    // The subcategory index on CategoryId lets this cascade find the subcategories
                    // of a category without reading the whole table.
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", null)
                        .WithMany()
                        .HasForeignKey("CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The remaining relations are configured in the named methods of this class, applied
            // in the same order as the entity declarations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    // Deleting a package also deletes all its tracking events.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithMany()
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // There is no cascade on this optional link. With EF's default for optional
                    // relations, deleting an event kind still referenced by stored events is
                    // refused by the database unless those events are cleared first.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", null)
                        .WithMany()
                        .HasForeignKey("RodzajZdarzeniaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", BuildSmartSms2DebtorRelations);

            // When a debtor and its addresses are loaded in one context, EF itself deletes the
            // tracked addresses along with the debtor. Rows that were not loaded are removed by ON
            // DELETE CASCADE in the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                    // Email addresses and phone numbers both depend on a SmartSMS2 debtor and are
                    // deleted along with it.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", null)
                        .WithMany()
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallmentRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessageRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriodRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", null)
                        .WithMany()
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriodRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelations);
#pragma warning restore 612, 618
        }
    }
}
