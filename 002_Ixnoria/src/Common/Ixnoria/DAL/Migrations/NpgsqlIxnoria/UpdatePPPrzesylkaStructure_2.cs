/*
 * Records one schema step for the PostgreSQL-backed context. Up adds a non-null boolean column to
 * the Prezentacje table in ixnoria_pp, and Down drops it again. EF finds the class through its
 * DbContext and Migration attributes, sorts migrations by id, and writes the id to its history
 * table once Up completes. BuildTargetModel describes the model after this step by entity name
 * strings rather than CLR types: every entity, column, index, seed row and relationship across the
 * EPU, history, launcher, Ognivo, PP, shared and SmartSMS schemas. All entities are declared
 * first. Their foreign keys and delete behaviour follow in a second pass near the end.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// DbContext ties this migration to NpgsqlIxnoriaContext, so applying migrations for any other
    /// context skips it. The Migration id is compared as a string to order migrations and is what
    /// EF records once Up succeeds. Renaming the id makes EF treat this as a new, unapplied
    /// migration.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230201065034_UpdatePPPrzesylkaStructure_2")]
    public class UpdatePPPrzesylkaStructure_2 : Migration
    {
        /// <summary>
        /// Adds the archiving-decision flag to the presentations table in the ixnoria_pp schema.
        /// The model snapshot below already lists this property, and the two must stay in step;
        /// otherwise the next generated migration adds or drops the column a second time.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so PostgreSQL needs a value for every row already in
            // Prezentacje. defaultValue false supplies it, so after Up each existing row reads
            // false. Without the default, the ALTER TABLE would fail as soon as the table held a
            // single row.
            migrationBuilder.AddColumn<bool>(
                name: "DoarchiwizowaniaDecyzja",
                schema: "ixnoria_pp",
                table: "Prezentacje",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Reverses Up by dropping the same column from the same schema and table. The name, schema
        /// and table must match Up exactly, or the drop targets a column that does not exist.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards every stored flag. Running Up again afterwards brings the column
            // back with false in every row, not with the earlier values.
            migrationBuilder.DropColumn(
                name: "DoarchiwizowaniaDecyzja",
                schema: "ixnoria_pp",
                table: "Prezentacje");
        }

        /// <summary>
        /// Builds the complete model as it stands after Up, naming entities by string so it does
        /// not depend on the current entity classes. EF exposes it as this migration's target
        /// model. Nothing in this method issues SQL by itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes integer keys marked ValueGeneratedOnAdd sequence-backed serial
            // columns rather than identity columns. MaxIdentifierLength 63 matches PostgreSQL's
            // identifier limit, so EF shortens any generated key, index or foreign-key name that
            // would run longer.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Rows in ixnoria_epu with required KodDluznika, Login and WykonujacyNaPod. The
            // indexes on OrgId and PkdId are not unique, so many rows may share either value, and
            // no relationship is declared for them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // Under the SerialColumn strategy, the database assigns this int key from a
                    // sequence on insert, and EF reads the value back after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable DateTime properties like this one become NOT NULL columns. An
                    // unset property is still written, as default(DateTime), rather than left
                    // empty.
                    b.Property<DateTime>("CzasWykonania");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<int>("IdCzynnosci");

                    // IsRequired makes KodDluznika NOT NULL. String properties without it, such as
                    // most of those in KodyKlauzul below, map to nullable columns.
                    b.Property<string>("KodDluznika")
                        .IsRequired();

                    // A decimal with no column type maps to PostgreSQL numeric without precision
                    // or scale. Amounts keep every fractional digit they are given, unlike the
                    // numeric(p,s) columns in the SmartSMS schema, which round.
                    b.Property<decimal>("Kwota");

                    b.Property<string>("Login")
                        .IsRequired();

                    // NrRepertorium is an int here but a long in SprawyBlokowane. Values above
                    // 2147483647 fit only the latter.
                    b.Property<int>("NrRepertorium");

                    b.Property<int>("OrgId");

                    b.Property<int>("PkdId");

                    b.Property<string>("WykonujacyNaPod")
                        .IsRequired();

                    b.Property<int>("Zmodyfikowany");

                    b.HasKey("Id");

                    b.HasIndex("OrgId");

                    b.HasIndex("PkdId");

                    b.ToTable("EPU__Adnotacje", "ixnoria_epu");
                });

            // The index on KodKlauzuli is not unique and the column is nullable, so several rows
            // may share one code and rows may have none.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // EF leaves a property out of the INSERT when it holds the CLR default, and
                    // the database default then applies. For this bool that means an entity with
                    // DecyzjaCyfrowa set to false is stored with the column default true. True is
                    // the only value EF sends explicitly.
                    b.Property<bool>("DecyzjaCyfrowa")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(true);

                    // The database default here is false, the same as the CLR default. A new row
                    // stores false unless the property is set to true, whether or not EF includes
                    // the column in the INSERT.
                    b.Property<bool>("FormularzPZ")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(false);

                    b.Property<DateTime>("DataModyfikacji");

                    // DataNadania and DataOdbioru are nullable, so a row may exist before either
                    // has a timestamp. DataModyfikacji and DataWprowadzenia are always written.
                    b.Property<DateTime?>("DataNadania");

                    b.Property<DateTime?>("DataOdbioru");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<string>("KodKlauzuli");

                    b.Property<string>("NazwaKlauzuli");

                    b.Property<string>("NrVat");

                    b.Property<string>("RodzajSadu");

                    b.Property<string>("Adresat");

                    b.Property<string>("Uwagi");

                    b.Property<int>("IdProfilu");

                    b.Property<bool>("Priorytet");

                    // HasMaxLength(20) gives varchar(20) for KodPocztowy, Miejscowosc, Panstwo and
                    // Poczta. PostgreSQL rejects a longer value with an error rather than
                    // truncating it, so a 21-character value makes SaveChanges throw.
                    b.Property<string>("KodPocztowy")
                        .HasMaxLength(20);

                    b.Property<string>("Miejscowosc")
                        .HasMaxLength(20);

                    b.Property<string>("Panstwo")
                        .HasMaxLength(20);

                    b.Property<string>("Poczta")
                        .HasMaxLength(20);

                    b.Property<bool>("Polecona");

                    b.Property<bool>("Ekspres");

                    b.Property<string>("Gabaryt");

                    b.Property<bool>("PotwierdzenieOdbioru");

                    b.Property<bool>("Ostroznie");

                    b.Property<bool>("Zwrot");

                    // Masa and Wartosc are 64-bit integers here, whereas Przesylka.Masa in the PP
                    // schema is a 32-bit int.
                    b.Property<long>("Masa");

                    b.Property<long>("Wartosc");

                    b.Property<string>("Ulica");

                    b.Property<string>("NrDomu");

                    b.Property<string>("NrLokalu");

                    b.Property<string>("Nadawca");

                    // NumerNadania is the only required string in this entity. Every other text
                    // column here accepts NULL.
                    b.Property<string>("NumerNadania")
                        .IsRequired();

                    b.Property<int>("ProfilAdresow");

                    b.Property<string>("Telefon");

                    b.Property<string>("Email");

                    b.Property<string>("Kategoria");

                    b.HasKey("Id");

                    b.HasIndex("KodKlauzuli");

                    b.ToTable("EPU__KodyKlauzul", "ixnoria_epu");
                });

            // Only DataBlokady and DataWprowadzenia are non-nullable timestamps. DataOdblokowania,
            // DataDecyzji, DataWygasniecia, DataModyfikacji and DataUsuniecia stay NULL until set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataBlokady");

                    b.Property<DateTime?>("DataOdblokowania");

                    b.Property<DateTime?>("DataDecyzji");

                    b.Property<DateTime?>("DataWygasniecia");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime?>("DataModyfikacji");

                    b.Property<DateTime?>("DataUsuniecia");

                    b.Property<int>("IdSprawy");

                    // Sygnatura is both NOT NULL and varchar(20). An empty string is accepted,
                    // while a 21-character value is rejected by the database.
                    b.Property<string>("Sygnatura")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("OrgId");

                    b.Property<string>("Powod")
                        .IsRequired();

                    b.Property<string>("Login")
                        .IsRequired();

                    b.Property<int>("IdCzynnosci");

                    b.Property<int>("Zmodyfikowany");

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<long>("NrRepertorium");

                    b.HasKey("Id");

                    // IdSprawy and OrgId are indexed, but no relationship is declared for them, so
                    // the database does not check them against any other table.
                    b.HasIndex("IdSprawy");

                    b.HasIndex("OrgId");

                    b.ToTable("EPU__SprawyBlokowane", "ixnoria_epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<int>("OrgId");

                    b.Property<int>("WierzycielId");

                    // IsFixedLength with HasMaxLength(10) maps to character(10). PostgreSQL pads
                    // shorter values with spaces, so a 7-character code comes back with 3 trailing
                    // spaces. A value longer than 10 characters is rejected.
                    b.Property<string>("KodWierzyciela")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    // Pesel is character(11), padded like KodWierzyciela. Uczestnik.Pesel in the
                    // SmartSMS schema is varchar(11) instead, so the same short value is stored
                    // there without padding.
                    b.Property<string>("Pesel")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    // Regon is varchar(14), not fixed length, so a 9-character value is kept as
                    // exactly 9 characters.
                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // This index is unique, so at most one Wierzyciele row may exist per OrgId. A
                    // second insert with the same OrgId fails with a unique violation.
                    b.HasIndex("OrgId")
                        .IsUnique();

                    b.ToTable("EPU__Wierzyciele", "ixnoria_epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // A short key with ValueGeneratedOnAdd becomes a smallserial column under
                    // SerialColumn. Generated ids therefore cannot go past 32767.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // HasColumnName maps the property to a lower-case snake_case column.
                    // Properties in this schema that lack it keep their mixed-case property name
                    // as the column name, which hand-written SQL must quote exactly.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // PostgreSQL has no one-byte integer, so Npgsql stores this byte as smallint.
                    // The CLR property still limits values to 0 through 255.
                    b.Property<byte>("SpecialDisplay")
                        .HasColumnName("special_display");

                    b.HasKey("Id");

                    b.ToTable("data_type", "ixnoria_history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // OrdinalPosition is a short here but a byte in RecordUpdate. Positions 0 to
                    // 255 are the range both can hold.
                    b.Property<short>("OrdinalPosition")
                        .HasColumnName("ordinal_position");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // ForeignDataTypeId has no Property call in this block. It enters the model
                    // only through the relationship declared further down, as a shadow property.
                    b.HasIndex("ForeignDataTypeId");

                    b.HasIndex("TableId");

                    b.ToTable("ext_column", "ixnoria_history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // Maps to deleted_migration_id as a non-nullable int. No relationship is
                    // declared for it.
                    b.Property<int>("DeletedMigrationId")
                        .HasColumnName("deleted_migration_id");

                    b.HasKey("Id");

                    b.ToTable("ext_db_version", "ixnoria_history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // DeletedDbVersionId has no HasColumnName, so its column keeps the mixed-case
                    // name DeletedDbVersionId, unlike the snake_case name column beside it. No
                    // relationship is declared for it.
                    b.Property<byte>("DeletedDbVersionId");

                    b.HasKey("Id");

                    b.ToTable("ext_table", "ixnoria_history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("created_at");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    // DbVersionId and TableId are both shorts, matching the keys of ExtDbVersion
                    // and ExtTable, which the second pass below links them to.
                    b.Property<short>("DbVersionId")
                        .HasColumnName("db_version_id");

                    // UpdaterId is nullable, so an insert record may carry no updater. No
                    // relationship is declared for it.
                    b.Property<int?>("UpdaterId")
                        .HasColumnName("updater_id");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("is_deleted");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    // ClientInstanceId has no HasColumnName here, while RecordUpdate maps the same
                    // property to client_instance_id. The two tables therefore name this column
                    // differently.
                    b.Property<int?>("ClientInstanceId");

                    // OldValue is nullable text. NewValue below is NOT NULL, so every insert
                    // record must carry a new value.
                    b.Property<string>("OldValue")
                        .HasColumnName("old_value")
                        .HasColumnType("text");

                    b.Property<string>("NewValue")
                        .IsRequired()
                        .HasColumnName("new_value");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("record_insert", "ixnoria_history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // A byte column, so ordinal positions above 255 cannot be stored in this
                    // table.
                    b.Property<byte>("OrdinalPosition")
                        .HasColumnName("ordinal_position");

                    b.Property<DateTime>("ModificationTime")
                        .HasColumnName("modification_time");

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    // UpdaterId and ClientInstanceId are nullable ints with no relationship
                    // declared.
                    b.Property<int?>("UpdaterId")
                        .HasColumnName("updater_id");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    b.Property<int?>("ClientInstanceId")
                        .HasColumnName("client_instance_id");

                    // Comment is optional text. The explicit text type matches what an unbounded
                    // string maps to anyway.
                    b.Property<string>("Comment")
                        .HasColumnName("comment")
                        .HasColumnType("text");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("TableId");

                    b.ToTable("record_update", "ixnoria_history");
                });

            // Rows hang off one RecordUpdate through RecordUpdateId and name the changed column
            // through ColumnId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    // NewValue and OldValue are both nullable, so a change from NULL or to NULL
                    // can be recorded.
                    b.Property<string>("NewValue")
                        .HasColumnName("new_value");

                    b.Property<string>("OldValue")
                        .HasColumnName("old_value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("value_update", "ixnoria_history");
                });

            // ConfigurationState holds a ProcessId int, while Process keys below are Guids, and no
            // relationship links the two tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("created_at");

                    b.Property<int>("CreatedByUserId")
                        .HasColumnName("created_by_user_id");

                    b.Property<int>("ProcessId")
                        .HasColumnName("process_id");

                    b.HasKey("Id");

                    b.ToTable("configuration_state", "ixnoria_launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // IconHash is required, but no unique index is declared on it, so two rows may
                    // share a hash.
                    b.Property<string>("IconHash")
                        .IsRequired()
                        .HasColumnName("icon_hash");

                    // SrcIcon maps to PostgreSQL bytea and is NOT NULL, so every icon row must
                    // carry its image bytes.
                    b.Property<byte[]>("SrcIcon")
                        .IsRequired()
                        .HasColumnName("src_icon");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnName("updated_at");

                    b.HasKey("Id");

                    b.ToTable("icon", "ixnoria_launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    // No database default is declared for this Guid key. When an entity is added
                    // with an empty Id, EF generates the value on the client.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("LogsFileName")
                        .IsRequired()
                        .HasColumnName("logs_file_name");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("created_at");

                    // TokenId is a Guid here, while Token.TokenId is a nullable string and Token's
                    // key is an int. The model declares no relationship between Process and Token.
                    b.Property<Guid>("TokenId")
                        .HasColumnName("token_id");

                    b.Property<int>("StatusCode")
                        .HasColumnName("status_code");

                    // LogsFileName and ReferencedDataBaseName are required text without length
                    // limits.
                    b.Property<string>("ReferencedDataBaseName")
                        .IsRequired()
                        .HasColumnName("referenced_data_base_name");

                    b.HasKey("Id");

                    b.ToTable("process", "ixnoria_launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Both TokenId and Value are nullable strings with no length limit and no
                    // index.
                    b.Property<string>("TokenId");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("token", "ixnoria_launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("FetchTimeStamp");

                    b.Property<int>("UczestnikId");

                    // ExternalSPId is required, while Status may be NULL.
                    b.Property<string>("ExternalSPId")
                        .IsRequired();

                    b.Property<string>("Status");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    // This is the indexed foreign key to OgnivoWyslanePismo. The cascade declared
                    // below deletes notifications together with their OgnivoWyslanePismo row.
                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_notification", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<string>("NumerRachunki")
                        .IsRequired();

                    b.Property<string>("Bank")
                        .IsRequired();

                    b.HasKey("Id");

                    // The unique index compares account numbers as exact text. The same number
                    // written with and without spaces counts as two different rows, while
                    // inserting an identical string fails.
                    b.HasIndex("NumerRachunki")
                        .IsUnique();

                    b.ToTable("ognivo_rachunek_bankowy", "ixnoria_ognivo");
                });

            // Each row joins one OgnivoRachunekBankowy to one OgnivoWyslanePismoDluznik. Both
            // links cascade, so deleting either parent removes the row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<int>("UczestnikId");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    // UczestnikId and SprawaId are plain ints with no relationship declared.
                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.ToTable("ognivo_rachunek_bankowy_dluznika", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("FetchTimeStamp");

                    b.Property<string>("ResponseType")
                        .IsRequired();

                    b.Property<string>("MethodName");

                    // OgnivoWyslanePismoId is a nullable Guid, so a response can be stored without
                    // being tied to any OgnivoWyslanePismo.
                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    // Content and ResponseType are required. MethodName may be NULL.
                    b.Property<string>("Content")
                        .IsRequired();

                    b.Property<short>("StatusCode");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_response", "ixnoria_ognivo");
                });

            // Apart from its key, this entity holds only two timestamps, and no relationship
            // points to or from it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("FetchTimeStamp");

                    b.HasKey("Id");

                    b.ToTable("ognivo_sprawdzone_odpowiedzi", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataWyslania");

                    // RequestNumber is a long with no index. Uniqueness is enforced only on
                    // RequestGuid.
                    b.Property<long>("RequestNumber");

                    b.Property<Guid>("RequestGuid");

                    b.Property<int>("PismoId");

                    // Kwota is a nullable, unconstrained numeric, so rows without an amount store
                    // NULL.
                    b.Property<decimal?>("Kwota");

                    b.Property<string>("MethodName");

                    b.Property<int>("UczestnikId");

                    b.HasKey("Id");

                    // The index on RequestGuid is unique, so a second row with an existing
                    // RequestGuid is rejected on insert.
                    b.HasIndex("RequestGuid")
                        .IsUnique();

                    b.ToTable("ognivo_wyslane_pismo", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataDoreczenia");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("SprawaId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Pesel");

                    // Imie and Nazwisko are required. Pesel, Nip, Regon and Adres are optional
                    // text with no length limits, unlike the capped Pesel and Regon columns
                    // elsewhere.
                    b.Property<string>("Imie")
                        .IsRequired();

                    b.Property<string>("Nazwisko")
                        .IsRequired();

                    b.Property<string>("Nip");

                    b.Property<string>("Regon");

                    b.Property<string>("Adres");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_wyslane_pismo_dluznik", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Content")
                        .IsRequired();

                    // Typ is a short with no relationship. Content is required text.
                    b.Property<short>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_wyslane_pismo_tresc", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    // Both foreign keys are non-nullable Guids, indexed, and cascade from their
                    // parents in the second pass.
                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_zajety_rachunek", "ixnoria_ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.Prezentacja", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    // This is the column Up adds. No default is configured on the property, so EF
                    // always sends its value on insert. The database default from Up matters only
                    // for rows that existed when Up ran and for inserts made outside EF.
                    b.Property<bool>("DoarchiwizowaniaDecyzja");

                    b.Property<DateTime>("CreatedAt");

                    // Doarchiwizowano is a separate flag with no default. Nothing in the model
                    // ties it to DoarchiwizowaniaDecyzja or DataArchiwizacji.
                    b.Property<bool>("Doarchiwizowano");

                    // DataArchiwizacji, DataDecyzji, DataNadania, DataOdbioru and DataZwrotu are
                    // all nullable, so each stays NULL until its value is set.
                    b.Property<DateTime?>("DataArchiwizacji");

                    b.Property<DateTime?>("DataDecyzji");

                    b.Property<DateTime?>("DataNadania");

                    b.Property<DateTime?>("DataOdbioru");

                    b.Property<DateTime?>("DataZwrotu");

                    b.Property<int>("UczestnikId");

                    // PismoId is a nullable int with no relationship declared. Oplata below is a
                    // nullable, unconstrained numeric.
                    b.Property<int?>("PismoId");

                    b.Property<decimal?>("Oplata");

                    b.Property<string>("NumerNadania");

                    b.Property<string>("Uwagi");

                    // Adresat is the only required string in this entity.
                    b.Property<string>("Adresat")
                        .IsRequired();

                    // PrzesylkaId is a non-nullable Guid, so every row must point at an existing
                    // Przesylki row. The column is indexed and cascades, as declared below.
                    b.Property<Guid>("PrzesylkaId");

                    b.Property<string>("Status");

                    b.Property<int>("SprawaId");

                    b.Property<string>("Sygnatura");

                    b.HasKey("Id");

                    b.HasIndex("PrzesylkaId");

                    b.ToTable("Prezentacje", "ixnoria_pp");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.Przesylka", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime?>("DataNadania");

                    // Masa, Kategoria and LiczbaPrzesylek are plain ints. Kategoria here is an
                    // int, while KodyKlauzul.Kategoria is a string.
                    b.Property<int>("Masa");

                    b.Property<int>("Kategoria");

                    b.Property<int>("LiczbaPrzesylek");

                    // NumerNadania and Adresat are NOT NULL here, while Prezentacja.NumerNadania
                    // may be NULL.
                    b.Property<string>("NumerNadania")
                        .IsRequired();

                    b.Property<string>("Adresat")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("Przesylki", "ixnoria_pp");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PrzesylkaZdarzenie", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataZdarzenia");

                    // StatusId is a short, like StatusyPrzesylek keys, but no relationship is
                    // declared. The database therefore does not check it against the seeded
                    // statuses.
                    b.Property<short>("StatusId");

                    // PrezentacjaId is a non-nullable Guid, indexed and cascading from
                    // Prezentacje.
                    b.Property<Guid>("PrezentacjaId");

                    b.Property<string>("Opis");

                    b.Property<string>("Miejsce");

                    b.HasKey("Id");

                    b.HasIndex("PrezentacjaId");

                    b.ToTable("PrzesylkiZdarzenia", "ixnoria_pp");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.StatusPrzesylki", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    // Kod and Nazwa are required text. No unique index is declared on Kod.
                    b.Property<string>("Kod")
                        .IsRequired();

                    b.Property<string>("Nazwa")
                        .IsRequired();

                    // Koncowy is a plain bool. Among the seeded rows, 23 have it true and 24
                    // false.
                    b.Property<bool>("Koncowy");

                    b.HasKey("Id");

                    b.ToTable("StatusyPrzesylek", "ixnoria_pp");

                    // HasData seeds 47 rows with explicit Ids 1 through 47. Kod is STATUS_ plus
                    // the two-digit Id, and Nazwa uses the same number. EF matches seed rows
                    // between models by key, so changing a seeded Id is treated as deleting one
                    // row and inserting another.
                    b.HasData(
                        new { Id = (short)1, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_01", Nazwa = "Status 01", Koncowy = true },
                        new { Id = (short)2, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_02", Nazwa = "Status 02", Koncowy = false },
                        new { Id = (short)3, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_03", Nazwa = "Status 03", Koncowy = false },
                        new { Id = (short)4, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_04", Nazwa = "Status 04", Koncowy = false },
                        new { Id = (short)5, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_05", Nazwa = "Status 05", Koncowy = false },
                        new { Id = (short)6, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_06", Nazwa = "Status 06", Koncowy = false },
                        new { Id = (short)7, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_07", Nazwa = "Status 07", Koncowy = false },
                        new { Id = (short)8, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_08", Nazwa = "Status 08", Koncowy = false },
                        new { Id = (short)9, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_09", Nazwa = "Status 09", Koncowy = false },
                        new { Id = (short)10, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_10", Nazwa = "Status 10", Koncowy = false },
                        new { Id = (short)11, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_11", Nazwa = "Status 11", Koncowy = false },
                        new { Id = (short)12, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_12", Nazwa = "Status 12", Koncowy = true },
                        new { Id = (short)13, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_13", Nazwa = "Status 13", Koncowy = true },
                        new { Id = (short)14, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_14", Nazwa = "Status 14", Koncowy = true },
                        new { Id = (short)15, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_15", Nazwa = "Status 15", Koncowy = true },
                        new { Id = (short)16, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_16", Nazwa = "Status 16", Koncowy = false },
                        new { Id = (short)17, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_17", Nazwa = "Status 17", Koncowy = false },
                        new { Id = (short)18, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_18", Nazwa = "Status 18", Koncowy = false },
                        new { Id = (short)19, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_19", Nazwa = "Status 19", Koncowy = true },
                        new { Id = (short)20, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_20", Nazwa = "Status 20", Koncowy = true },
                        new { Id = (short)21, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_21", Nazwa = "Status 21", Koncowy = false },
                        new { Id = (short)22, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_22", Nazwa = "Status 22", Koncowy = false },
                        new { Id = (short)23, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_23", Nazwa = "Status 23", Koncowy = true },
                        new { Id = (short)24, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_24", Nazwa = "Status 24", Koncowy = false },
                        new { Id = (short)25, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_25", Nazwa = "Status 25", Koncowy = false },
                        new { Id = (short)26, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_26", Nazwa = "Status 26", Koncowy = true },
                        new { Id = (short)27, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_27", Nazwa = "Status 27", Koncowy = true },
                        new { Id = (short)28, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_28", Nazwa = "Status 28", Koncowy = true },
                        new { Id = (short)29, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_29", Nazwa = "Status 29", Koncowy = true },
                        new { Id = (short)30, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_30", Nazwa = "Status 30", Koncowy = true },
                        new { Id = (short)31, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_31", Nazwa = "Status 31", Koncowy = true },
                        new { Id = (short)32, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_32", Nazwa = "Status 32", Koncowy = false },
                        new { Id = (short)33, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_33", Nazwa = "Status 33", Koncowy = false },
                        new { Id = (short)34, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_34", Nazwa = "Status 34", Koncowy = true },
                        new { Id = (short)35, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_35", Nazwa = "Status 35", Koncowy = true },
                        new { Id = (short)36, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_36", Nazwa = "Status 36", Koncowy = true },
                        new { Id = (short)37, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_37", Nazwa = "Status 37", Koncowy = false },
                        new { Id = (short)38, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_38", Nazwa = "Status 38", Koncowy = false },
                        new { Id = (short)39, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_39", Nazwa = "Status 39", Koncowy = true },
                        new { Id = (short)40, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_40", Nazwa = "Status 40", Koncowy = true },
                        new { Id = (short)41, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_41", Nazwa = "Status 41", Koncowy = true },
                        new { Id = (short)42, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_42", Nazwa = "Status 42", Koncowy = false },
                        new { Id = (short)43, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_43", Nazwa = "Status 43", Koncowy = true },
                        new { Id = (short)44, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_44", Nazwa = "Status 44", Koncowy = false },
                        new { Id = (short)45, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_45", Nazwa = "Status 45", Koncowy = true },
                        new { Id = (short)46, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_46", Nazwa = "Status 46", Koncowy = false },
                        new { Id = (short)47, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "STATUS_47", Nazwa = "Status 47", Koncowy = true });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Key and Value are both required. No unique index is declared on key, so the
                    // table can hold several rows with the same key.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("key");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.ToTable("configuration", "ixnoria_shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("FolderId");

                    b.Property<int>("IdRaty");

                    b.Property<int>("NumerTelefonuId")
                        .HasMaxLength(20);

                    // Tresc is required text. DataWyslania, FolderId and IdRaty are non-nullable
                    // columns.
                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    // Both foreign keys are indexed. The second pass makes NumerTelefonuId cascade
                    // from its phone number, while IdRaty has no cascade declared.
                    b.HasIndex("NumerTelefonuId");

                    b.ToTable("smartsms_historia_wiadomosci", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Aktywny is a plain bool. Nothing in the model limits a Uczestnik to one
                    // active number.
                    b.Property<bool>("Aktywny");

                    b.Property<int>("IdUczestnik");

                    // Numer is a required varchar(20), so a 21-character number is rejected.
                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("IdUczestnik");

                    b.ToTable("smartsms_numer_telefonu", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The key is the day itself. Column type date drops the time of day, so two
                    // DateTime values on the same calendar day, for example 08:00 and 17:30, map
                    // to one key, and the second insert fails as a duplicate. No value is
                    // generated; the caller must set it.
                    b.Property<DateTime>("ObsluzonyDzienDate")
                        .HasColumnType("date");

                    b.Property<DateTime>("WpisWykonania");

                    b.Property<bool>("Obsluzony");

                    b.HasKey("ObsluzonyDzienDate");

                    b.ToTable("smartsms_obsluzony_dzien", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // EndDateProcessing and EndTimeProcessing are nullable, so a period can have a
                    // start without an end.
                    b.Property<DateTime?>("EndDateProcessing");

                    b.Property<DateTime>("StartDateProcessing");

                    b.Property<DateTime?>("EndTimeProcessing");

                    // numeric(18,2) allows up to 16 digits before the point and 2 after.
                    // PostgreSQL rounds extra fractional digits, so 10.005 is stored as 10.01.
                    b.Property<decimal>("SaldoLimit")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int>("IdRaty");

                    // LicznikIteracji is a plain int with no database default.
                    b.Property<int>("LicznikIteracji");

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    b.ToTable("smartsms_okres_monitorowania", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Unlike OkresMonitorowania, both EndDateProcessing and StartDateProcessing
                    // are required here.
                    b.Property<DateTime>("EndDateProcessing");

                    b.Property<DateTime>("StartDateProcessing");

                    // numeric(10,2) allows at most 99999999.99. A larger SaldoLimit raises a
                    // numeric overflow error, even though the same value fits OkresMonitorowania's
                    // numeric(18,2).
                    b.Property<decimal>("SaldoLimit")
                        .HasColumnType("numeric(10,2)");

                    b.Property<int>("IdRaty");

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    b.ToTable("smartsms_okres_poza_monitorowaniem", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // KolejnoscSplat has database default 0, which is also the CLR default.
                    // Leaving it unset and setting it to 0 both store 0.
                    b.Property<int>("KolejnoscSplat")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataRaty");

                    b.Property<DateTime>("StartTimeRounding");

                    b.Property<DateTime>("DataWystawieniaTytulu");

                    // DataZaplaty is nullable. DataRaty, StartTimeRounding and
                    // DataWystawieniaTytulu are always written.
                    b.Property<DateTime?>("DataZaplaty");

                    b.Property<int>("IdUczestnik");

                    // OplataPobrana is an int, not a bool, and has the same 0 default behaviour as
                    // KolejnoscSplat.
                    b.Property<int>("OplataPobrana")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("NumerRachunku");

                    // numeric(12,2), so KwotaRaty can be at most 9999999999.99, with amounts
                    // rounded to 2 decimal places.
                    b.Property<decimal>("KwotaRaty")
                        .HasColumnType("numeric(12,2)");

                    b.HasKey("Id");

                    b.HasIndex("IdUczestnik");

                    b.ToTable("smartsms_rata", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // TypWyslaniaMonitoringSMS, TypZajecia, IdWierzyciela and IdOrganu are plain
                    // ints with no relationship in this model.
                    b.Property<int>("TypWyslaniaMonitoringSMS");

                    b.Property<int>("TypZajecia");

                    b.Property<int>("IdWierzyciela");

                    b.Property<int>("IdOrganu");

                    b.Property<int>("KodSprawy")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("smartsms_sprawa", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Automat");

                    b.Property<int>("IdSprawy");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    // NazwiskoNazwa is required and capped at 100 characters. Nip and Pesel are
                    // optional varchar columns capped at 10 and 11.
                    b.Property<string>("NazwiskoNazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("ZajecieWynagrodzen");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("smartsms_uczestnik", "ixnoria_smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // This HasForeignKey creates the shadow ForeignDataTypeId. Neither link here
                    // states OnDelete, so no cascade is declared from DataType or ExtTable to
                    // their columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ForeignDataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // RecordInsert rows point to an ExtDbVersion and an ExtTable through the short
                    // keys above. No cascade is declared for either link.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("DbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // RecordUpdate rows reference an ExtColumn and an ExtTable. Neither link
                    // states a delete behaviour, so neither cascades.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each ValueUpdate references its column and its parent RecordUpdate. No
                    // cascade is declared, so ValueUpdate rows are not removed along with either
                    // parent.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // This cascade means deleting an OgnivoWyslanePismo deletes its notifications
                    // in the database.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Deleting an OgnivoWyslanePismo cascades to its Dluznik rows and from there
                    // to these rows, two levels down. Deleting the OgnivoRachunekBankowy reaches
                    // them directly.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowyDluznika")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunekBankowyDluzniks")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // No OnDelete is stated here, unlike the other OgnivoWyslanePismo children, so
                    // responses are not removed with their OgnivoWyslanePismo.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Cascade: deleting an OgnivoWyslanePismo removes its Dluznik rows, which in
                    // turn removes their OgnivoRachunekBankowyDluznika rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluzniks")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    // Cascade: the content rows go with their OgnivoWyslanePismo.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoTresc")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // ZajetyRachunek rows cascade from both their OgnivoRachunekBankowy and their
                    // OgnivoWyslanePismo, so deleting either removes them.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajetyRachunek")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.Prezentacja", b =>
                {
                    // Deleting a Przesylki row removes its Prezentacje, and through the next
                    // relationship their PrzesylkiZdarzenia, so one delete clears everything under
                    // that Przesylka.
                    b.HasOne("Ixnoria.Common.DAL.Models.PP.Przesylka", "Przesylka")
                        .WithMany("Prezentacje")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PrzesylkaZdarzenie", b =>
                {
                    // Cascade from Prezentacje to PrzesylkiZdarzenia, the last step of the chain
                    // that starts at Przesylki.
                    b.HasOne("Ixnoria.Common.DAL.Models.PP.Prezentacja", "Prezentacja")
                        .WithMany("Zdarzenia")
                        .HasForeignKey("PrezentacjaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // Only the NumerTelefonu link cascades. The Rata link below has no delete
                    // behaviour stated. WithMany() without a name means NumerTelefonu exposes no
                    // collection of its messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Phone numbers cascade from their Uczestnik. WithMany() with no name leaves
                    // Uczestnik without a collection navigation to them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IdUczestnik")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // No cascade is declared from Rata to OkresyMonitorowania. The same holds for
                    // OkresPozaMonitorowaniem below.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresPozaMonitorowaniem")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Instalments cascade from their Uczestnik. Uczestnik exposes no collection of
                    // Rata, so instalments are reached by querying IdUczestnik.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IdUczestnik")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a case cascades to participants and from there to instalments, phone
            // numbers and message history, so one case delete can remove a large part of the
            // ixnoria_smartsms schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // WithMany() with no navigation leaves Sprawa without a collection of its
                    // Uczestnik rows. They are found by filtering on IdSprawy.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("IdSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
