/*
 * Adds the Launcher.Processes table to the SQL Server database behind MssqlIxnoriaContext, and
 * records the whole entity model that context expects once the table exists. EF Core runs Up when
 * the migration is applied and Down when it is reverted. The two are exact inverses, so a revert
 * drops the table along with every row in it. BuildTargetModel changes no schema: it rebuilds the
 * model snapshot, first each entity's properties, keys and indexes, then all relationships, and EF
 * compares the next model change against it. The Process entity in that snapshot must keep
 * matching the columns Up creates.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;

    /// <inheritdoc />
    [Migration("20221028064837_AddedProcessesTable")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public class AddedProcessesTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the table in the Launcher schema, which the snapshot's Icons, Tokens and
            // ConfigurationStates tables also use. Every column is declared non-nullable, so the
            // database itself rejects an insert that leaves exec_path or top_window_handle null.
            // No defaults or identity are set, so each row's values, Id included, must arrive with
            // the insert.
            migrationBuilder.CreateTable(
                name: "Processes",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    instance_id = table.Column<Guid>(nullable: false),
                    exec_path = table.Column<string>(nullable: false),
                    pid = table.Column<int>(nullable: false),
                    top_window_handle = table.Column<string>(nullable: false),
                    create_date = table.Column<DateTime>(nullable: false)
                },
                schema: "Launcher",
                constraints: table =>
                {
                    // The key name PK_Processes is what any later migration that changes this key
                    // must refer to.
                    table.PrimaryKey("PK_Processes", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every stored Process row and nothing copies them first,
            // so reverting and then reapplying leaves an empty table. Name and schema must match
            // Up, or the drop targets a table that does not exist and the revert fails.
            migrationBuilder.DropTable(
                name: "Processes",
                schema: "Launcher");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Each entity is named by its full type name as a string, not by a CLR type, so the
            // snapshot stays usable without those classes. Adnotacje sits in the EPU schema.
            // SprawaId and WierzycielId are indexed, but no relationship is declared for them, so
            // the database gets no foreign key for either.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // Integer Id with the identity strategy: SQL Server assigns the value on
                    // insert and EF reads it back. A new entity should leave it at 0, because a
                    // nonzero value makes EF try to insert it explicitly, which SQL Server refuses
                    // for an identity column by default.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataZakończenia");

                    b.Property<DateTime>("DataRozpoczęcia");

                    b.Property<int>("KodAdnotacji");

                    // KtoDodaje and KtoModyfikuje are required and have no length limit, so both
                    // map to non-null nvarchar(max).
                    b.Property<string>("KtoDodaje")
                        .IsRequired();

                    // Koszt has no HasColumnType, so it takes EF's default decimal mapping instead
                    // of the decimal(18,2) written out for the SmartSMS amounts.
                    b.Property<decimal>("Koszt");

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<int>("SprawaId");

                    b.Property<int>("WierzycielId");

                    b.Property<int>("ŹródłoFinansowania");

                    b.Property<string>("KtoModyfikuje")
                        .IsRequired();

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.HasIndex("WierzycielId");

                    b.ToTable("Adnotacje", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataZmiany");

                    b.Property<string>("Dzialania");

                    b.Property<string>("Klauzula");

                    b.Property<string>("NazwaKlauzuli");

                    b.Property<string>("NazwaKodu");

                    b.Property<string>("Opis");

                    b.Property<string>("Uwagi");

                    b.Property<int>("EPU");

                    // Several columns come in pairs such as EPU and EPU_Anonymized. Each member of
                    // a pair is an independent column with its own type, and nothing in this model
                    // links the two values.
                    b.Property<bool>("EPU_Anonymized");

                    // HasMaxLength(20) gives nvarchar(20). A longer value makes SQL Server reject
                    // the insert or update with a truncation error rather than cut it short; for
                    // example, a 21-character value fails at SaveChanges.
                    b.Property<string>("EPUNazwaSkrócona")
                        .HasMaxLength(20);

                    b.Property<string>("EPUNazwaSkrócona_Anonymized")
                        .HasMaxLength(20);

                    b.Property<string>("KtoDodaje")
                        .HasMaxLength(20);

                    b.Property<string>("KtoModyfikuje")
                        .HasMaxLength(20);

                    b.Property<bool>("KtoDodaje_Anonymized");

                    b.Property<bool>("KtoModyfikuje_Anonymized");

                    b.Property<string>("KtoModyfikujePrzezWierzyciela");

                    b.Property<bool>("KtoModyfikujePrzezWierzyciela_Anonymized");

                    b.Property<bool>("Typ_Anonymized");

                    b.Property<bool>("Wierzyciel_Anonymized");

                    // NumerWersjiRekordu is a plain long, not a rowversion or concurrency token,
                    // so EF does not use it for optimistic concurrency checks on update.
                    b.Property<long>("NumerWersjiRekordu");

                    b.Property<long>("NumerWersjiRekordu_Anonymized");

                    b.Property<string>("Typ");

                    b.Property<string>("Wierzyciel");

                    b.Property<string>("WierzycielNazwaSkrócona");

                    b.Property<string>("WierzycielNazwaSkrócona_Anonymized");

                    // Źródło is the only required string in KodyKlauzul; every other string
                    // property here lacks IsRequired and is nullable.
                    b.Property<string>("Źródło")
                        .IsRequired();

                    b.Property<int>("ŹródłoId");

                    b.Property<string>("ŹródłoNazwa");

                    b.Property<string>("ŹródłoNazwa_Anonymized");

                    b.Property<string>("ŹródłoOpis");

                    b.HasKey("Id");

                    // NazwaKodu is indexed without IsUnique, so several rows may share one value.
                    b.HasIndex("NazwaKodu");

                    b.ToTable("KodyKlauzul", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    // The DateTime? columns are nullable, so a row may exist before any of these
                    // values is known. Data and DataModyfikacji are non-nullable and must always
                    // hold a value.
                    b.Property<DateTime?>("DataOstatniegoPoddaniaWKontrolę");

                    b.Property<DateTime?>("DataOstatniegoPonownegoPoddaniaDoKontroli");

                    b.Property<DateTime?>("DataOstatniegoWycofania");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime?>("DataOstatniejModyfikacji");

                    b.Property<DateTime?>("DataOstatniejModyfikacjiPrzezWierzyciela");

                    b.Property<int>("Status");

                    // StatusNazwa must be non-null and at most 20 characters. Status is stored
                    // separately as an int, and this model does not tie the two together.
                    b.Property<string>("StatusNazwa")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("SprawaId");

                    b.Property<string>("Typ")
                        .IsRequired();

                    b.Property<string>("KtoDodaje")
                        .IsRequired();

                    b.Property<int>("ŹródłoId");

                    b.Property<int>("WierzycielId");

                    b.Property<string>("Źródło")
                        .IsRequired();

                    b.Property<long>("NumerWersjiRekordu");

                    b.HasKey("Id");

                    // Typ and ŹródłoId are indexed without uniqueness. Typ is required, so its
                    // index never holds nulls.
                    b.HasIndex("Typ");

                    b.HasIndex("ŹródłoId");

                    b.ToTable("SprawyBlokowane", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    b.Property<int>("EPU");

                    b.Property<int>("WierzycielId");

                    // IsFixedLength with HasMaxLength(10) maps Nip to nchar(10), so SQL Server
                    // pads shorter values with trailing spaces. For example, a 9-character value
                    // reads back as 10 characters unless the reader trims it. Pesel is nchar(11)
                    // in the same way, while Regon is variable nvarchar(14) and is not padded.
                    b.Property<string>("Nip")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // The unique index allows at most one row per WierzycielId, and a second
                    // insert with the same value fails with a duplicate-key error. Id stays the
                    // primary key, so WierzycielId is an extra unique lookup, not the key.
                    b.HasIndex("WierzycielId")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "EPU");
                });

            // The History entities are linked by the relationships further down. ExtColumn points
            // at DataType and ExtTable, RecordInsert and RecordUpdate each point at ExtTable and
            // ExtDbVersion, and ValueUpdate points at RecordUpdate and ExtColumn.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // History keys are short, so they become smallint identity columns. With the
                    // default seed and step of 1, a table runs out after 32,767 rows, and the next
                    // insert overflows.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // HasColumnName maps the PascalCase property to a lowercase column, and
                    // HasColumnType fixes nvarchar(50). Raw SQL must use name, not Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("nvarchar(50)");

                    // A byte maps to SQL tinyint, so Code ranges from 0 to 255.
                    b.Property<byte>("Code")
                        .HasColumnName("code");

                    b.HasKey("Id");

                    b.ToTable("DataType", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // DataTypeId and TableId are short so they match the smallint keys of DataType
                    // and ExtTable, because a foreign key column must have the same type as the
                    // key it references.
                    b.Property<short>("DataTypeId")
                        .HasColumnName("data_type_id");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("nvarchar(128)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("TableId");

                    b.ToTable("ExtColumn", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // VersionNumber is not unique, so nothing in the model stops two ExtDbVersion
                    // rows from sharing a number.
                    b.Property<int>("VersionNumber")
                        .HasColumnName("version_number");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("nvarchar(128)");

                    // SchemaId is a byte with no column-name override and no relationship, so it
                    // is stored as SchemaId and checked against no table.
                    b.Property<byte>("SchemaId");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("InsertDate")
                        .HasColumnName("insert_date");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ext_db_version_id");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    // ParentRecordId is int?, so a row may have no parent. It is a plain column
                    // with no foreign key in this model.
                    b.Property<int?>("ParentRecordId")
                        .HasColumnName("parent_record_id");

                    b.Property<bool>("Deleted")
                        .HasColumnName("deleted");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    // Unlike RecordUpdate's sequence_no, this SequenceNo has no HasColumnName, so
                    // in RecordInsert the column keeps the property name.
                    b.Property<int?>("SequenceNo");

                    // RecordKey is pinned to nvarchar(max) and may be null, while RecordId is a
                    // required int, so a row can carry both identifiers.
                    b.Property<string>("RecordKey")
                        .HasColumnName("record_key")
                        .HasColumnType("nvarchar(max)");

                    // Username is required here with no length cap. In RecordUpdate it is optional
                    // and limited to nvarchar(128), so the same name is stored under different
                    // rules in the two tables.
                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnName("username");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordInsert", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // OperationId is a tinyint with no relationship, so its 0–255 values have
                    // meaning only in the code that reads them.
                    b.Property<byte>("OperationId")
                        .HasColumnName("operation_id");

                    b.Property<DateTime>("OccurrenceDate")
                        .HasColumnName("occurrence_date");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ext_db_version_id");

                    b.Property<int?>("ParentRecordId")
                        .HasColumnName("parent_record_id");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    b.Property<int?>("SequenceNo")
                        .HasColumnName("sequence_no");

                    b.Property<string>("Username")
                        .HasColumnName("username")
                        .HasColumnType("nvarchar(128)");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordUpdate", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    // NewValue and OldValue are nullable strings of unlimited length. Values from
                    // columns of any type are therefore held as text, and either side may be null.
                    b.Property<string>("NewValue")
                        .HasColumnName("new_value");

                    b.Property<string>("OldValue")
                        .HasColumnName("old_value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnName("time_stamp");

                    // Line and State are plain ints with no index or relationship, so rows are
                    // found by Id or by a scan.
                    b.Property<int>("Line")
                        .HasColumnName("line");

                    b.Property<int>("State")
                        .HasColumnName("state");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates", "Launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name");

                    // Data is a required byte[] with no length, which maps to varbinary(max). The
                    // whole array is stored in the row and loaded by every query that selects the
                    // full entity.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnName("data");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create_date");

                    b.HasKey("Id");

                    b.ToTable("Icons", "Launcher");
                });

            // Each HasColumnName here must equal a column name in Up, otherwise the next migration
            // sees a difference and tries to rename the column. Id has no override, so it stays
            // Id, as in Up.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    // For a Guid key, ValueGeneratedOnAdd without an identity annotation means EF
                    // Core generates the value on the client, which is why Up gives Id no default.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ExecPath")
                        .IsRequired()
                        .HasColumnName("exec_path");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create_date");

                    b.Property<Guid>("InstanceId")
                        .HasColumnName("instance_id");

                    b.Property<int>("Pid")
                        .HasColumnName("pid");

                    // IsRequired on TopWindowHandle and ExecPath matches the non-nullable columns
                    // in Up.
                    b.Property<string>("TopWindowHandle")
                        .IsRequired()
                        .HasColumnName("top_window_handle");

                    b.HasKey("Id");

                    b.ToTable("Processes", "Launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // UserInfoJson and Value are nullable, unbounded strings. The model applies no
                    // JSON check, so any text is accepted.
                    b.Property<string>("UserInfoJson");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "Launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Ognivo entities use Guid keys that EF generates when an entity is added, not
                    // identity ints. Their Ids are therefore known before SaveChanges and can be
                    // set on related rows in the same batch.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    // These DateTime properties are non-nullable. An unset value is stored as
                    // DateTime's minimum rather than null.
                    b.Property<DateTime>("DataDoreczeniaSrodkaKomunikacjiElektronicznej");

                    b.Property<DateTime>("DataPobrania");

                    b.Property<int>("IdWysylkiZPodmiotu");

                    b.Property<string>("Identyfikator")
                        .IsRequired();

                    b.Property<string>("StatusDoreczenia");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoNotification", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<string>("Numer")
                        .IsRequired();

                    b.Property<string>("NazwaBanku")
                        .IsRequired();

                    b.HasKey("Id");

                    // Numer is required and unique, so each value is stored once.
                    // OgnivoRachunekBankowyDluznika and OgnivoZajetyRachunek refer to the row by
                    // its Guid rather than repeating the number.
                    b.HasIndex("Numer")
                        .IsUnique();

                    b.ToTable("OgnivoRachunekBankowy", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    // Kolejnosc and Status are plain ints. No unique index stops two rows under
                    // one OgnivoWyslanePismoDluznikId from having the same Kolejnosc.
                    b.Property<int>("Kolejnosc");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.ToTable("OgnivoRachunekBankowyDluznika", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<DateTime>("CreateDate");

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<string>("OpisOperacji");

                    // OgnivoWyslanePismoId is Guid?, so an OgnivoResponse can be stored without
                    // any OgnivoWyslanePismo. Every other Ognivo foreign key in this model is a
                    // non-nullable Guid and must reference an existing row.
                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("Status")
                        .IsRequired();

                    // Typ is a short (smallint) with no lookup table behind it.
                    b.Property<short>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoResponse", "Ognivo");
                });

            // OgnivoSprawdzoneOdpowiedzi has no foreign keys or indexes, only its key and two
            // required dates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<DateTime>("DataSprawdzonejOdpowiedzi");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataPobrania");

                    b.Property<DateTime>("DataWysylkiPomyslnej");

                    b.Property<long>("IdWysylkiZPodmiotu");

                    // Szablon is a bare Guid with no relationship, so no table checks its value.
                    b.Property<Guid>("Szablon");

                    b.Property<int>("SprawaSygnatura");

                    b.Property<decimal?>("KosztPozaDMO");

                    b.Property<string>("CorrelationId");

                    b.Property<int>("SprawaWierzyciel");

                    b.HasKey("Id");

                    // The unique index on CorrelationId means two rows may not share the same
                    // value, and a duplicate makes the insert fail.
                    b.HasIndex("CorrelationId")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePismo", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<DateTime>("DlDataPobrania");

                    b.Property<int>("DluznikId");

                    b.Property<int>("SprawaId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("DlCorrelationId");

                    // DlDataPobraniaString is a required string kept beside the DateTime
                    // DlDataPobrania, and nothing in the model keeps the two consistent.
                    b.Property<string>("DlDataPobraniaString")
                        .IsRequired();

                    b.Property<string>("DlNazwa")
                        .IsRequired();

                    // DlPesel, DlNip and DlRegon are nullable, unbounded strings, unlike the
                    // fixed-length nchar columns in Wierzyciele, so no padding is applied here.
                    b.Property<string>("DlPesel");

                    b.Property<string>("DlNip");

                    b.Property<string>("DlRegon");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<short>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoTresc", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoZajetyRachunek", "Ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Key is required but not unique, so nothing in the model stops the table from
                    // holding several rows with the same key.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("key");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.ToTable("Configurations", "Shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.Property<int>("Status")
                        .HasMaxLength(20);

                    // Text is required and unbounded; Data and the two foreign keys are
                    // non-nullable as well.
                    b.Property<string>("Text")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("HistoriaWiadomosci", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AktualnyNumer is a plain bool with no filtered unique index, so more than
                    // one number per UczestnikId can be true at the same time.
                    b.Property<bool>("AktualnyNumer");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("NumerTelefonu", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The key is Data typed as SQL date, so the time of day is dropped on save and
                    // each calendar day gets one row. Two DateTime values that differ only in time
                    // map to the same key, and the second insert fails as a duplicate.
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("DataObsluzenia");

                    b.Property<bool>("Obsluzony");

                    // Because the key is Data rather than a generated Id, no value generation
                    // applies and the caller must always set it.
                    b.HasKey("Data");

                    b.ToTable("ObsluzonyDzien", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // DataKoniec and DataPrzedawnienia are nullable, so a row may exist without
                    // them; DataPoczatek is required.
                    b.Property<DateTime?>("DataKoniec");

                    b.Property<DateTime>("DataPoczatek");

                    b.Property<DateTime?>("DataPrzedawnienia");

                    // decimal(18,2) allows 16 digits before the point and keeps only 2 after it,
                    // so fractions finer than two places are not preserved.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresMonitorowania", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataPoczatek");

                    b.Property<DateTime>("DataPozaMonitorowaniemKoninec");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresPozaMonitorowaniem", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Numer and Status have a database default of 0 and are ValueGeneratedOnAdd.
                    // When the property still holds the CLR default 0 at insert, EF leaves it out
                    // and the database fills in 0; any other value is sent as given.
                    b.Property<int>("Numer")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime>("TerminPlatnosci");

                    // UczulonyDo is nullable, so a Rata may have no such date, while
                    // TerminPlatnosci is always required.
                    b.Property<DateTime?>("UczulonyDo");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Status")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Opis");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Rata", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Sprawy declares no foreign keys of its own; DlugSpWId and the other ints are
                    // plain values linked to no table here.
                    b.Property<int>("DlugSpWId");

                    b.Property<int>("LiczbaDłużników");

                    b.Property<int>("OsobaWyslijDoPublicznejWiadomosci");

                    b.Property<int>("PracaMiejsceZatrudnieniaZUrzędu");

                    b.Property<int>("EPUStadiumSprawyId")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("SprawaId");

                    b.Property<int>("TypId");

                    // Unlike in Wierzyciele, Nip and Pesel here are variable-length and nullable,
                    // so shorter values are not padded. Nazwa is required and capped at 100
                    // characters.
                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnicy", "SmartSMS");
                });

            // Relationship configuration starts here. Entity with an existing name adds to the
            // entity already defined above rather than redefining it, so the earlier properties
            // and keys stay in force. Each ExtColumn points at one DataType and one ExtTable, both
            // of which expose a Columns collection; no OnDelete is stated for either link.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                        .WithMany("Columns")
                        .HasForeignKey("DataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId");
                });

            // RecordInsert belongs to one ExtDbVersion and one ExtTable, each reaching it through
            // a RecordInserts collection. The foreign keys are the two columns indexed earlier.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            // Each ValueUpdate references both the RecordUpdate it belongs to and the ExtColumn it
            // concerns, so one RecordUpdate can own many ValueUpdate rows, one per column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            // Cascade: deleting an OgnivoWyslanePismo also deletes its OgnivoNotification rows.
            // The same holds below for its OgnivoWyslanePismoDluznik, OgnivoWyslanePismoTresc and
            // OgnivoZajetyRachunek rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // OgnivoRachunekBankowyDluznika links an OgnivoWyslanePismoDluznik to an
                    // OgnivoRachunekBankowy and cascades from both. Trace: deleting an
                    // OgnivoWyslanePismo deletes its OgnivoWyslanePismoDluznik rows, and those
                    // deletions remove their OgnivoRachunekBankowyDluznika rows, while the
                    // OgnivoRachunekBankowy rows stay.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // No OnDelete is stated and the key is nullable, so this is an optional link
                    // and an OgnivoResponse need not reference any OgnivoWyslanePismo.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismaDluznicy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismaTresci")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // OgnivoZajetyRachunek cascades from both OgnivoRachunekBankowy and
                    // OgnivoWyslanePismo, so deleting either parent removes the row.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() with no argument gives NumerTelefonu no collection back to its
                    // HistoriaWiadomosci, so the link is navigable only from this side. The Rata
                    // link below does have a HistoriaWiadomosci collection on Rata, and no
                    // OnDelete is stated for it.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // Rata holds two collections, OkresyMonitorowania and
                    // OkresyPozaMonitorowaniem. Each is backed by a non-nullable RataId on the
                    // child and states no OnDelete.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Completes the SmartSMS cascade chain. Deleting a Sprawa deletes its
                    // Uczestnik rows, each Uczestnik deletion deletes its NumerTelefonu and Rata
                    // rows, and each NumerTelefonu deletion deletes its HistoriaWiadomosci rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
