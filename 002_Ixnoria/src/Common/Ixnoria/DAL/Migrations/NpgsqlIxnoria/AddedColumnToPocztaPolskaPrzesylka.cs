/*
 * Adds the required integer column numer_ewidencyjny to the public.pp_przesylka table and removes
 * it again on rollback, as an EF Core migration for the PostgreSQL context. Up runs when the
 * database is moved forward past this migration's id, and Down runs when it is moved back before
 * that id. BuildTargetModel records the whole entity model as it stands once Up has run: every
 * table of the context, with its keys, indexes, seed rows and foreign keys, including the new
 * column on pp_przesylka. EF Core treats that snapshot as the model state right after this step,
 * so it has to match what Up does to the schema.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds the migration to NpgsqlIxnoriaContext. The migrator picks it up only when migrating
    /// that context, so other contexts in the same assembly ignore it.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221125072558_AddedColumnToPocztaPolskaPrzesylka")]
    public class AddedColumnToPocztaPolskaPrzesylka : Migration
    {
        /// <summary>
        /// Runs when the database is updated to this migration or a later one. Once it succeeds,
        /// the id is recorded so the migrator does not run it a second time.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Setting nullable false together with a default of 0 lets PostgreSQL add the column
            // to a table that already has rows. Each existing row gets 0, so the NOT NULL
            // constraint holds at once. For example, a table with 3 rows ends up with
            // numer_ewidencyjny = 0 in all 3. Without the default, adding a NOT NULL column would
            // fail on any non-empty pp_przesylka.
            migrationBuilder.AddColumn<int>(
                name: "numer_ewidencyjny",
                schema: "public",
                table: "pp_przesylka",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Reverses Up when the database is rolled back to a migration older than this one.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored numer_ewidencyjny value. Running Up again
            // afterwards restores only the column, with 0 in each row, not the numbers that were
            // held before.
            migrationBuilder.DropColumn(
                name: "numer_ewidencyjny",
                schema: "public",
                table: "pp_przesylka");
        }

        /// <summary>
        /// Describes the full model after this migration. Entity types are named by full CLR names
        /// given as strings rather than typeof, so this snapshot keeps compiling and keeps
        /// describing this exact state even if those classes are later renamed or changed.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations apply to the whole model. SerialColumn makes integer keys marked
            // ValueGeneratedOnAdd map to PostgreSQL serial columns. The value 63 is PostgreSQL's
            // identifier length limit, which EF uses to shorten generated names of keys, indexes
            // and constraints so they are not cut off by the server.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // This is the first of the epu_ tables. None of them passes a schema to ToTable, so
            // they land in the context's default schema. Most later entities name public or log
            // explicitly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // Under the SerialColumn strategy, an int key with ValueGeneratedOnAdd becomes
                    // a serial column. Inserts therefore leave IdAdnotacja unset and read back the
                    // value the database assigns.
                    b.Property<int>("IdAdnotacja")
                        .ValueGeneratedOnAdd();

                    // DateTime is a non-nullable CLR type, so these date columns are NOT NULL.
                    // Only properties declared as DateTime? accept NULL.
                    b.Property<DateTime>("DataKoniec");

                    b.Property<DateTime>("DataPoczatek");

                    b.Property<DateTime>("DataTransakcji");

                    b.Property<int>("IdOperator");

                    // IsRequired makes this text column NOT NULL. It has no length limit, so it
                    // maps to unbounded text. Strings without IsRequired, such as most columns in
                    // the next entity, accept NULL.
                    b.Property<string>("SkroconyOpis")
                        .IsRequired();

                    // A non-nullable decimal column. The model gives it no precision or scale
                    // here, so the provider's default numeric mapping applies.
                    b.Property<decimal>("WartoscLiczbowa");

                    b.Property<string>("WartoscLiczbowaTxt")
                        .IsRequired();

                    // Wierzyciel_Id and Wniosek_Id are plain int columns in this table. The
                    // relationship section at the end configures no foreign key for them, so the
                    // database does not tie them to epu_wierzyciele or any other table.
                    b.Property<int>("Wierzyciel_Id");

                    b.Property<int>("Wniosek_Id");

                    b.Property<int>("Kolumna11");

                    b.Property<string>("Kolumna12")
                        .IsRequired();

                    b.Property<int>("Kolumna13");

                    b.HasKey("IdAdnotacja");

                    // These two non-unique indexes serve lookups by operator and by SkroconyOpis.
                    // Either column may hold the same value in many rows.
                    b.HasIndex("IdOperator");

                    b.HasIndex("SkroconyOpis");

                    b.ToTable("epu_adnotacje");
                });

            // Every string column here except Klauzula accepts NULL. The bool, long, int and
            // DateTime columns are NOT NULL because their CLR types are non-nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("IdKodKlauzuli")
                        .ValueGeneratedOnAdd();

                    // Both dates are required. The string columns that follow are optional because
                    // none of them calls IsRequired.
                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<string>("Kolumna4");

                    b.Property<string>("Kolumna5");

                    b.Property<string>("Kolumna6");

                    b.Property<string>("Kolumna7");

                    b.Property<string>("Kolumna8");

                    b.Property<string>("Kolumna9");

                    // IdOperator is indexed further down. As in epu_adnotacje, no foreign key is
                    // configured for it.
                    b.Property<int>("IdOperator");

                    b.Property<bool>("Kolumna11");

                    // HasMaxLength(20) maps these four strings to character varying(20).
                    // PostgreSQL rejects a longer value on insert or update rather than truncating
                    // it, so a 21-character value makes SaveChanges fail.
                    b.Property<string>("Kolumna12")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna13")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna14")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna15")
                        .HasMaxLength(20);

                    // bool properties map to PostgreSQL boolean columns. Because they are
                    // non-nullable, a row must always hold true or false.
                    b.Property<bool>("Kolumna16");

                    b.Property<bool>("Kolumna17");

                    b.Property<string>("Kolumna18");

                    b.Property<bool>("Kolumna19");

                    b.Property<bool>("Kolumna20");

                    b.Property<bool>("Kolumna21");

                    // long properties map to bigint columns, which are NOT NULL because the CLR
                    // type is non-nullable.
                    b.Property<long>("Kolumna22");

                    b.Property<long>("Kolumna23");

                    b.Property<string>("Kolumna24");

                    b.Property<string>("Kolumna25");

                    b.Property<string>("Kolumna26");

                    b.Property<string>("Kolumna27");

                    // Klauzula is the only required string in this entity. An insert with Klauzula
                    // left null fails at the database.
                    b.Property<string>("Klauzula")
                        .IsRequired();

                    // Grupa is a required int. Nothing in the model restricts its range or links
                    // it to another table.
                    b.Property<int>("Grupa");

                    b.Property<string>("Kolumna30");

                    b.Property<string>("Kolumna31");

                    b.Property<string>("Kolumna32");

                    // IdKodKlauzuli is the primary key, generated as a serial value on insert.
                    b.HasKey("IdKodKlauzuli");

                    b.HasIndex("IdOperator");

                    b.ToTable("epu_kodyklauzul");
                });

            // Mixes DateTime and DateTime? columns. Only DataPowod, DataSprawa, DoKiedy, Kolumna7
            // and Kolumna8 may hold NULL, while DataOd and Kolumna6 are required in every row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime?>("DataPowod");

                    b.Property<DateTime?>("DataSprawa");

                    b.Property<DateTime?>("DoKiedy");

                    b.Property<DateTime>("Kolumna6");

                    b.Property<DateTime?>("Kolumna7");

                    b.Property<DateTime?>("Kolumna8");

                    b.Property<int>("Grupa");

                    // OpisPowod is both NOT NULL and capped at 20 characters, so the database
                    // rejects both NULL and any longer text.
                    b.Property<string>("OpisPowod")
                        .IsRequired()
                        .HasMaxLength(20);

                    // OperatorBlokujacy is a required int with no foreign key or index configured.
                    b.Property<int>("OperatorBlokujacy");

                    b.Property<string>("OpisPowod2")
                        .IsRequired();

                    // Powod and OpisPowod2 are required text columns without a length limit,
                    // unlike OpisPowod above.
                    b.Property<string>("Powod")
                        .IsRequired();

                    b.Property<int>("Wierzyciel_Id");

                    b.Property<int>("Wniosek_Id");

                    // Wniosek_Type is a required string that sits next to Wniosek_Id. The model
                    // adds no constraint linking the two values.
                    b.Property<string>("Wniosek_Type")
                        .IsRequired();

                    // A long property, mapped to a required bigint column.
                    b.Property<long>("Kolumna17");

                    b.HasKey("Id");

                    // Wierzyciel_Id and Wniosek_Id are indexed for lookups. As in epu_adnotacje,
                    // they are not declared as foreign keys.
                    b.HasIndex("Wierzyciel_Id");

                    b.HasIndex("Wniosek_Id");

                    b.ToTable("epu_sprawyblokowane");
                });

            // Each row is keyed by a serial IdWierzyciel. The model sets no relationship to other
            // epu_ tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("IdWierzyciel")
                        .ValueGeneratedOnAdd();

                    // DataRejestracji and the two int columns that follow are required. Only the
                    // three string columns below may be NULL.
                    b.Property<DateTime>("DataRejestracji");

                    b.Property<int>("RodzajPodmiotu");

                    b.Property<int>("Kolumna4");

                    // IsFixedLength with HasMaxLength(10) maps this column to character(10).
                    // PostgreSQL pads shorter values with spaces, so a 7-character value is stored
                    // as those 7 characters followed by 3 spaces.
                    b.Property<string>("AD_AccessKey")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("AD_AccessSecret")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    // A variable-length column capped at 14 characters. It is not fixed-length, so
                    // no padding is applied.
                    b.Property<string>("SadDlaZabezpieczen")
                        .HasMaxLength(14);

                    b.HasKey("IdWierzyciel");

                    // The unique index rejects a second row with the same AD_AccessKey. PostgreSQL
                    // treats NULLs as distinct in unique indexes, so several rows may leave the
                    // column NULL.
                    b.HasIndex("AD_AccessKey")
                        .IsUnique();

                    b.ToTable("epu_wierzyciele");
                });

            // The history tables live in the log schema, passed as the second argument of ToTable.
            // They are kept apart from the public and default-schema tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // A short key with ValueGeneratedOnAdd becomes a smallserial column under
                    // SerialColumn, so the sequence can issue ids only up to 32767.
                    b.Property<short>("DataType_id")
                        .ValueGeneratedOnAdd();

                    // HasColumnType pins the column to character varying(64) directly rather than
                    // through HasMaxLength. HasColumnName repeats the property name, so the
                    // mapping does not depend on naming conventions.
                    b.Property<string>("DataType_name")
                        .IsRequired()
                        .HasColumnName("DataType_name")
                        .HasColumnType("character varying(64)");

                    // PostgreSQL has no one-byte integer type, so this byte property is stored in
                    // a wider integer column. The CLR side still limits it to 0 through 255.
                    b.Property<byte>("Kolumna3")
                        .HasColumnName("Kolumna3");

                    b.HasKey("DataType_id");

                    b.ToTable("dbHistory_DataTypes", "log");
                });

            // Each row here is a column of a table that has history records. Recorded_bytetype and
            // Kolumna3 are the two foreign keys wired up in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("ExtColumn_id")
                        .ValueGeneratedOnAdd();

                    // Recorded_bytetype refers to DataType.DataType_id. Both are short, so the key
                    // types match.
                    b.Property<short>("Recorded_bytetype")
                        .HasColumnName("Recorded_bytetype");

                    // Kolumna3 refers to ExtTable.ExtTable_id, which is also short.
                    b.Property<short>("Kolumna3")
                        .HasColumnName("Kolumna3");

                    // The property ExtColumn_name maps to a column called Column_name. Raw SQL has
                    // to use the column name, while LINQ uses the property name.
                    b.Property<string>("ExtColumn_name")
                        .IsRequired()
                        .HasColumnName("Column_name")
                        .HasColumnType("character varying(64)");

                    b.HasKey("ExtColumn_id");

                    // Each of the two foreign key columns gets its own index, which serves joins
                    // and the foreign key checks when parent rows are deleted.
                    b.HasIndex("Recorded_bytetype");

                    b.HasIndex("Kolumna3");

                    b.ToTable("dbHistory_Columns", "log");
                });

            // Holds one required int Recorded_version per row. RecordInsert refers to it through
            // Kolumna4, and RecordUpdate through Kolumna9.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    // A smallserial key, like the other short keys in the log schema.
                    b.Property<short>("ExtDbVersion_id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Recorded_version")
                        .HasColumnName("Recorded_version");

                    b.HasKey("ExtDbVersion_id");

                    b.ToTable("dbHistory_Versions", "log");
                });

            // Parent of ExtColumn rows. RecordInsert and RecordUpdate also refer to it through
            // their Table_id columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("ExtTable_id")
                        .ValueGeneratedOnAdd();

                    // As in ExtColumn, the property name differs from the column name.
                    // ExtTable_name is stored in Table_name.
                    b.Property<string>("ExtTable_name")
                        .IsRequired()
                        .HasColumnName("Table_name")
                        .HasColumnType("character varying(64)");

                    b.Property<byte>("Kolumna3");

                    b.HasKey("ExtTable_id");

                    b.ToTable("dbHistory_Tables", "log");
                });

            // Each row refers to one ExtTable row through Table_id and one ExtDbVersion row
            // through Kolumna4. Both are short, to match the short keys of those tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Record_id")
                        .ValueGeneratedOnAdd();

                    // Record_timestamp is required. The model gives no explicit column type, so
                    // the provider's default mapping for DateTime applies.
                    b.Property<DateTime>("Record_timestamp")
                        .HasColumnName("Record_timestamp");

                    b.Property<short>("Table_id")
                        .HasColumnName("Table_id");

                    b.Property<short>("Kolumna4")
                        .HasColumnName("Kolumna4");

                    // Kolumna5 is int?, so its column accepts NULL. Kolumna7 below is a plain int
                    // and is therefore required.
                    b.Property<int?>("Kolumna5")
                        .HasColumnName("Kolumna5");

                    b.Property<bool>("Kolumna6")
                        .HasColumnName("Kolumna6");

                    b.Property<int>("Kolumna7")
                        .HasColumnName("Kolumna7");

                    // Kolumna8 has no HasColumnName. Its column name follows the property name by
                    // convention, which here gives the same result as the explicit mappings around
                    // it.
                    b.Property<int?>("Kolumna8");

                    // An optional string limited to 64 characters through its explicit column
                    // type.
                    b.Property<string>("Kolumna9")
                        .HasColumnName("Kolumna9")
                        .HasColumnType("character varying(64)");

                    // A required text column with no length limit.
                    b.Property<string>("Kolumna10")
                        .IsRequired()
                        .HasColumnName("Kolumna10");

                    b.HasKey("Record_id");

                    b.HasIndex("Table_id");

                    b.HasIndex("Kolumna4");

                    b.ToTable("dbHistory_Inserts", "log");
                });

            // Has the same Table_id link to ExtTable as RecordInsert. Its version link goes
            // through Kolumna9 rather than Kolumna4.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Record_id")
                        .ValueGeneratedOnAdd();

                    // Another byte property, limited on the CLR side to 0 through 255.
                    b.Property<byte>("DataType_dependency")
                        .HasColumnName("DataType_dependency");

                    b.Property<DateTime>("Record_timestamp")
                        .HasColumnName("Record_timestamp");

                    b.Property<short>("Table_id")
                        .HasColumnName("Table_id");

                    b.Property<int?>("Kolumna5")
                        .HasColumnName("Kolumna5");

                    // Record_pk is a required int. It is a plain column, distinct from this
                    // table's own serial key Record_id.
                    b.Property<int>("Record_pk")
                        .HasColumnName("Record_pk");

                    b.Property<int?>("Kolumna7")
                        .HasColumnName("Kolumna7");

                    b.Property<string>("Kolumna8")
                        .HasColumnName("Kolumna8")
                        .HasColumnType("character varying(64)");

                    // Kolumna9 is the short foreign key to ExtDbVersion. It is indexed below
                    // together with Table_id.
                    b.Property<short>("Kolumna9")
                        .HasColumnName("Kolumna9");

                    b.HasKey("Record_id");

                    b.HasIndex("Table_id");

                    b.HasIndex("Kolumna9");

                    b.ToTable("dbHistory_Updates", "log");
                });

            // Child rows of RecordUpdate. Each row ties one ExtColumn, through Column_id, to one
            // RecordUpdate, through Record_id. NewStr and NewNStr are nullable text columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("ValueUpdate_id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Column_id")
                        .HasColumnName("Column_id");

                    // Neither NewNStr nor NewStr is required, so a row may hold NULL in both.
                    b.Property<string>("NewNStr")
                        .HasColumnName("NewNStr");

                    b.Property<string>("NewStr")
                        .HasColumnName("NewStr");

                    // Record_id here is the foreign key to RecordUpdate.Record_id. This table's
                    // own key is ValueUpdate_id.
                    b.Property<int>("Record_id")
                        .HasColumnName("Record_id");

                    b.HasKey("ValueUpdate_id");

                    b.HasIndex("Column_id");

                    b.HasIndex("Record_id");

                    b.ToTable("dbHistory_ValueUpdates", "log");
                });

            // The Launcher_ tables name public explicitly as their schema. All of their columns
            // carry explicit HasColumnName mappings equal to the property names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("ConfigurationStateId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2")
                        .HasColumnName("Kolumna2");

                    b.Property<int>("Kolumna3")
                        .HasColumnName("Kolumna3");

                    b.Property<int>("Kolumna4")
                        .HasColumnName("Kolumna4");

                    // ConfigurationStateId is a serial int key. The model sets no relationships on
                    // this table.
                    b.HasKey("ConfigurationStateId");

                    b.ToTable("Launcher_ConfigurationStates", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Kolumna2")
                        .IsRequired()
                        .HasColumnName("Kolumna2");

                    // A byte array maps to PostgreSQL bytea. IsRequired makes it NOT NULL, so
                    // every row must hold content, even if that content is zero bytes long.
                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnName("Content");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.HasKey("IconId");

                    b.ToTable("Launcher_Icons", "public");
                });

            // The key is a Guid with ValueGeneratedOnAdd. EF Core creates the value on the client
            // before the insert, because SerialColumn applies only to integer keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<Guid>("ProcessId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Arguments")
                        .IsRequired()
                        .HasColumnName("Arguments");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    // ConfigurationId is a required Guid with no relationship or index configured,
                    // so the database does not check it against any other table.
                    b.Property<Guid>("ConfigurationId")
                        .HasColumnName("ConfigurationId");

                    // ExecutionOrder is a plain required int. The model adds no uniqueness on it,
                    // so two rows may share a value.
                    b.Property<int>("ExecutionOrder")
                        .HasColumnName("ExecutionOrder");

                    // ExecutableFullPath and Arguments are required unbounded text.
                    b.Property<string>("ExecutableFullPath")
                        .IsRequired()
                        .HasColumnName("ExecutableFullPath");

                    b.HasKey("ProcessId");

                    b.ToTable("Launcher_Processes", "public");
                });

            // Both path columns are nullable text, so a token row may exist with neither of them
            // set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("TokenId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DistributedContextContainerPath");

                    b.Property<string>("RemovableStorageDevicePath");

                    b.HasKey("TokenId");

                    b.ToTable("Launcher_Tokens", "public");
                });

            // Rows here hang off an ognivo_wyslanepismo row through OgnivoWyslanePismoId. The
            // relationship at the end cascades, so deleting the parent row also deletes these
            // rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // A Guid key generated on the client, like every key in the ognivo_ tables.
                    b.Property<Guid>("OgnivoNotificationId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<int>("Kolumna4");

                    // Kolumna5 is required, while Kolumna6 below may be NULL.
                    b.Property<string>("Kolumna5")
                        .IsRequired();

                    b.Property<string>("Kolumna6");

                    // This Guid is non-nullable, so every notification must refer to an existing
                    // ognivo_wyslanepismo row once the foreign key below is in place.
                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("OgnivoNotificationId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_notifications", "public");
                });

            // Parent table for ognivo_rachunek_bankowy_dluznik and ognivo_zajetyrachunek. Both
            // refer to its key with cascade delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("OgnivoRachunekBankowyId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<string>("Owner")
                        .IsRequired();

                    b.Property<string>("OwnerNumber")
                        .IsRequired();

                    b.HasKey("OgnivoRachunekBankowyId");

                    // The unique index allows at most one row per OwnerNumber. OwnerNumber is NOT
                    // NULL, so the rule that lets NULLs repeat never comes into play here.
                    b.HasIndex("OwnerNumber")
                        .IsUnique();

                    b.ToTable("ognivo_rachunek_bankowy", "public");
                });

            // A link table with two required Guid foreign keys: Kolumna3 points to
            // ognivo_wyslanepismo_dluznik, and OgnivoRachunekBankowyId points to
            // ognivo_rachunek_bankowy.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("OgnivoRachunekBankowyDluznikaId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    // Kolumna3 is the foreign key to ognivo_wyslanepismo_dluznik, as the
                    // relationship section shows. It is indexed below.
                    b.Property<Guid>("Kolumna3");

                    b.Property<int>("Kolumna4");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<int>("Kolumna6");

                    b.HasKey("OgnivoRachunekBankowyDluznikaId");

                    b.HasIndex("Kolumna3");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.ToTable("ognivo_rachunek_bankowy_dluznik", "public");
                });

            // Response rows point at ognivo_wyslanepismo through a nullable key. ProcedureNumber
            // and CalculationBasis are required, while CourtName may be NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("OgnivoResponseId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<string>("CalculationBasis")
                        .IsRequired();

                    b.Property<string>("CourtName");

                    // This is the only nullable foreign key among the ognivo_ tables. A response
                    // row can exist without a parent ognivo_wyslanepismo row, and its relationship
                    // below is not set to cascade.
                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("ProcedureNumber")
                        .IsRequired();

                    // A short property, stored as a required smallint.
                    b.Property<short>("Kolumna8");

                    b.HasKey("OgnivoResponseId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_response", "public");
                });

            // Nothing in the relationship section refers to this table, and it refers to nothing
            // itself. Each row holds only its key and two required dates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("OgnivoSprawdzoneOdpowiedziId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CheckEndPageDate");

                    b.Property<DateTime>("CheckStartPageDate");

                    b.HasKey("OgnivoSprawdzoneOdpowiedziId");

                    b.ToTable("ognivo_sprawdzoneodpowiedzi", "public");
                });

            // The other ognivo_ tables refer to this one through OgnivoWyslanePismoId: the
            // notification, response, _dluznik, _tresc and zajetyrachunek tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<long>("Kolumna4");

                    // AssignDocument is a required Guid. The unique index below allows at most one
                    // row per value.
                    b.Property<Guid>("AssignDocument");

                    b.Property<int>("OgnivoMessageId");

                    // Kolumna7 is a nullable decimal, so it may be NULL, unlike the required
                    // decimals elsewhere in the model.
                    b.Property<decimal?>("Kolumna7");

                    b.Property<string>("CK");

                    b.Property<int>("OgnivoRequestId");

                    // The only index on this table apart from its key is the unique index on
                    // AssignDocument.
                    b.HasKey("OgnivoWyslanePismoId");

                    b.HasIndex("AssignDocument")
                        .IsUnique();

                    b.ToTable("ognivo_wyslanepismo", "public");
                });

            // The key property is spelled OgnivoWysylanePismoDluznikId, while the foreign key
            // below is spelled OgnivoWyslanePismoId. Code and SQL have to use each name exactly as
            // written.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("OgnivoWysylanePismoDluznikId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    // TypeOfPerson and Kolumna5 are required ints. The model gives them no range
                    // or lookup table.
                    b.Property<int>("TypeOfPerson");

                    b.Property<int>("Kolumna5");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("AssignablePerson");

                    // Address and RestrictionCourt are the only required strings here.
                    // AssignablePerson, PESEL, SeizureCourt and SeizureNumber may be NULL.
                    b.Property<string>("Address")
                        .IsRequired();

                    b.Property<string>("RestrictionCourt")
                        .IsRequired();

                    b.Property<string>("PESEL");

                    b.Property<string>("SeizureCourt");

                    b.Property<string>("SeizureNumber");

                    b.HasKey("OgnivoWysylanePismoDluznikId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_wyslanepismo_dluznik", "public");
                });

            // Holds rows tied to one ognivo_wyslanepismo row each, and they are deleted with their
            // parent through the cascade below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoTrescId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("SendDate");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    // Currency is required text with no length cap.
                    b.Property<string>("Currency")
                        .IsRequired();

                    b.Property<short>("Kolumna5");

                    b.HasKey("OgnivoWyslanePismoTrescId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_wyslanepismo_tresc", "public");
                });

            // Links ognivo_rachunek_bankowy to ognivo_wyslanepismo. Both foreign keys cascade, so
            // deleting either parent row deletes the link rows that refer to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("OgnivoZajetyRachunekId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("OgnivoZajetyRachunekId");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_zajetyrachunek", "public");
                });

            // This is the entity the migration changes. The numer_ewidencyjny property has no
            // HasColumnName, so its column name comes from the property name, and that name
            // matches the one used in AddColumn and DropColumn exactly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PocztaPolskaPrzesylka", b =>
                {
                    // A Guid key generated on the client. pp_encja3 rows refer to it through
                    // Kolumna5.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<bool>("Kolumna3");

                    b.Property<int>("Kolumna4");

                    // A non-nullable int, matching nullable false in Up. Rows that EF writes
                    // always carry a value, and 0 is sent when the property is left at its
                    // default.
                    b.Property<int>("numer_ewidencyjny");

                    b.Property<int>("Kolumna6");

                    b.Property<int>("Kolumna7");

                    // Kolumna8 and Kolumna9 are nullable, so they accept NULL. The int columns
                    // around them are required.
                    b.Property<int?>("Kolumna8");

                    b.Property<decimal?>("Kolumna9");

                    // Kolumna10 is the one required string on this entity. Kolumna11 may be NULL.
                    b.Property<string>("Kolumna10")
                        .IsRequired();

                    b.Property<string>("Kolumna11");

                    b.Property<int>("Kolumna12");

                    b.HasKey("Id");

                    // The same public.pp_przesylka table that Up and Down name.
                    b.ToTable("pp_przesylka", "public");
                });

            // Carries seed data. HasData rows are part of the model, so EF compares them with the
            // previous model's rows and emits insert, update or delete operations for any seeded
            // SettingId whose values change.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PocztaPolskaEncja2", b =>
                {
                    // A short serial key. Seed rows must state it explicitly, because EF
                    // identifies seeded rows by their key values.
                    b.Property<short>("SettingId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DefaultValue");

                    b.Property<string>("Description")
                        .IsRequired();

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<bool>("Visible");

                    b.HasKey("SettingId");

                    // This entity has no relationships or indexes beyond its key.
                    b.ToTable("pp_encja2", "public");

                    // Holds 47 seed rows with SettingId 1 to 47, all with the same UTC
                    // DefaultValue. Rows 1 to 3 carry a Name and an HTML Description, while the
                    // other rows differ from each other only in SettingId and Visible. Anonymous
                    // objects are used, so the seed does not depend on the entity class.
                    b.HasData(
                        new
                        {
                            SettingId = (short)1,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Oczekiwana data zmiany w systemie Finanse.",
                            Name = "BigBangBillingDateTime",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)2,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "<div>Jeżeli wartość ustawiona zostanie na <b>Włączone</b> kolejne wystąpienia systemu mogą zostać skołowane.</div><div>Jeżeli wartość ustawiona zostanie na <b>Wyłączone</b> problem z systemu zostanie usunięty.</div><div>Intencją tej alternatywy jest uproszczenie formalności związanych z uruchamianiem i wyłączaniem skołowań.</div><strong>Instrukcja systemowa</strong>: Zabezpieczaj zmiany wartości tego ustawienia odpowiednani politykami. Informuj administratorów systemu o ryzyku.</div>",
                            Name = "AutomaticBigBangExitEnabled",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)3,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "<div>Intencją tej alternatywy jest obsłużenie nowych możliwości systemu CELIZA, w szczególności <b>Wielofazowego postępowania (wyjaśnione później)</b>.</div><div>Wszyscy <b>aktywni</b> operatorzy zostaną wyrzuceni przez system.</div><div>Po przywróceniu pracy w systemie CELIZA widoczne zostaną nowe możliwości systemu CELIZA jak i nowe możliwości przeglądarkowego klienta Ixnoria.</div><strong>Instrukcja systemowa</strong>: Zabezpieczaj zmiany wartości tego ustawienia odpowiednani politykami. Informuj administratorów systemu o ryzyku.</div>",
                            Name = "SkolowanieSystemuBigBang",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)4,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)5,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)6,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)7,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)8,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)9,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)10,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)11,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)12,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)13,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)14,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)15,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)16,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)17,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)18,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)19,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)20,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)21,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)22,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)23,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)24,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)25,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)26,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)27,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)28,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)29,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)30,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)31,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)32,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)33,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)34,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)35,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)36,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)37,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)38,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)39,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)40,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)41,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)42,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)43,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)44,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)45,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        },
                        new
                        {
                            SettingId = (short)46,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = false
                        },
                        new
                        {
                            SettingId = (short)47,
                            DefaultValue = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "",
                            Name = "",
                            Visible = true
                        });
                });

            // Child rows of pp_przesylka. Kolumna5 is the Guid foreign key to pp_przesylka.Id,
            // indexed below and set to cascade delete in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PocztaPolskaEncja3", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    // A short property, stored as a required smallint.
                    b.Property<short>("Kolumna4");

                    b.Property<Guid>("Kolumna5");

                    b.HasKey("Id");

                    b.HasIndex("Kolumna5");

                    b.ToTable("pp_encja3", "public");
                });

            // Maps to Launcher_Settings in the public schema, next to the other Launcher_ tables,
            // even though the entity sits in the Shared namespace.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("SettingId")
                        .ValueGeneratedOnAdd();

                    // SettingValue and Kolumna3 are both required unbounded text, so every row
                    // must hold a value in each.
                    b.Property<string>("SettingValue")
                        .IsRequired()
                        .HasColumnName("SettingValue");

                    b.Property<string>("Kolumna3")
                        .IsRequired()
                        .HasColumnName("Kolumna3");

                    b.HasKey("SettingId");

                    b.ToTable("Launcher_Settings", "public");
                });

            // Each row refers to an smartsms_NumerTelefonu row through IdNumerTelefonu, with
            // cascade, and to an smartsms_Rata row through Kolumna4, with no cascade configured.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("IdWiadomosci")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<int>("IdNumerTelefonu");

                    b.Property<int>("Kolumna4");

                    b.Property<int>("UczestnikId")
                        .HasMaxLength(20);

                    // Status is required text. The model does not limit which values it can hold.
                    b.Property<string>("Status")
                        .IsRequired();

                    b.HasKey("IdWiadomosci");

                    b.HasIndex("IdNumerTelefonu");

                    b.HasIndex("Kolumna4");

                    b.ToTable("smartsms_HistoriaWiadomosci", "public");
                });

            // Each row refers to an smartsms_Uczestnik row through Kolumna3, with cascade delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("IdNumeru")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Aktywny");

                    b.Property<int>("Kolumna3");

                    // Kolumna4 is required and capped at 20 characters, as character varying(20).
                    b.Property<string>("Kolumna4")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("IdNumeru");

                    b.HasIndex("Kolumna3");

                    b.ToTable("smartsms_NumerTelefonu", "public");
                });

            // This table has no generated key. The DateTime DataZapisu is itself the primary key,
            // so at most one row can exist for each exact timestamp value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The column type is pinned explicitly as timestamp with time zone rather than
                    // left to the provider's default DateTime mapping.
                    b.Property<DateTime>("DataZapisu")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("Kolumna2");

                    b.Property<bool>("Kolumna3");

                    b.HasKey("DataZapisu");

                    b.ToTable("smartsms_ObsluzonyDzien", "public");
                });

            // Rows hang off an smartsms_Rata row through Kolumna7, which is indexed. DataOdKat and
            // DataOdKor are optional dates, while DataOd is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("IdOkresMonitorowania")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DataOdKat");

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime?>("DataOdKor");

                    // An unconstrained numeric column, so the value keeps the decimal's full
                    // precision without a fixed scale.
                    b.Property<decimal>("Kolumna5")
                        .HasColumnType("numeric");

                    b.Property<int>("Kolumna6");

                    b.Property<int>("Kolumna7");

                    b.HasKey("IdOkresMonitorowania");

                    b.HasIndex("Kolumna7");

                    b.ToTable("smartsms_OkresMonitorowania", "public");
                });

            // Rows refer to an smartsms_Rata row through Kolumna5. Both dates and the numeric
            // amount are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("IdOkresPozaMonitorowaniem")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<decimal>("Kolumna4")
                        .HasColumnType("numeric");

                    b.Property<int>("Kolumna5");

                    b.HasKey("IdOkresPozaMonitorowaniem");

                    b.HasIndex("Kolumna5");

                    b.ToTable("smartsms_OkresPozaMonitorowaniem", "public");
                });

            // Other smartsms_ tables refer to this one: HistoriaWiadomosci, OkresMonitorowania and
            // OkresPozaMonitorowaniem point at its Id. It refers to smartsms_Uczestnik itself
            // through Kolumna7.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The column has a database default of 0 and ValueGeneratedOnAdd. When the
                    // property still holds the CLR default of 0 on insert, EF leaves it out and
                    // the database fills in 0. Any other value, such as 3, is sent and stored as
                    // given.
                    b.Property<int>("Kolumna2")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataKonca");

                    b.Property<DateTime>("DataOstatniPlatnosci");

                    b.Property<DateTime>("Kolumna5");

                    // DataPlatnosci is the only nullable date on this entity. The other three
                    // dates are required.
                    b.Property<DateTime?>("DataPlatnosci");

                    b.Property<int>("Kolumna7");

                    // Uses the same database-default pattern as Kolumna2, so inserting with 0 and
                    // leaving the column out store the same value.
                    b.Property<int>("Kolumna8")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Kolumna9");

                    // Another unconstrained numeric column, required because the CLR type is
                    // non-nullable decimal.
                    b.Property<decimal>("KwotaDopuszczalnejOsobistejNadplaty")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    // Kolumna7 is indexed because it is the foreign key to smartsms_Uczestnik, set
                    // to cascade in the relationship section.
                    b.HasIndex("Kolumna7");

                    b.ToTable("smartsms_Rata", "public");
                });

            // Top of the smartsms_ chain. smartsms_Uczestnik refers to it through IdSprawy with
            // cascade, and further cascades are configured from Uczestnik down to NumerTelefonu
            // and Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("IdSprawy")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Kolumna2");

                    b.Property<int>("Kolumna3");

                    b.Property<int>("Kolumna4");

                    b.Property<int>("Kolumna5");

                    b.Property<int>("Kolumna6")
                        .HasMaxLength(5);

                    b.HasKey("IdSprawy");

                    b.ToTable("smartsms_Sprawa", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("IdUczestnika")
                        .ValueGeneratedOnAdd();

                    // IdSprawy is the required foreign key to smartsms_Sprawa and is indexed
                    // below.
                    b.Property<int>("IdSprawy");

                    b.Property<int>("Kolumna3");

                    b.Property<string>("Imie")
                        .HasMaxLength(10);

                    // Nazwisko is required and capped at 100 characters. Imie and Telefon are
                    // optional and have shorter caps.
                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Telefon")
                        .HasMaxLength(11);

                    b.Property<int>("Kolumna7");

                    b.HasKey("IdUczestnika");

                    b.HasIndex("IdSprawy");

                    b.ToTable("smartsms_Uczestnik", "public");
                });

            // This second pass over entity types only adds relationships. EF merges these Entity
            // calls with the earlier ones for the same names, so every foreign key property used
            // here must already be declared above with a matching type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Each ExtColumn row points at one DataType through Recorded_bytetype, and
                    // DataType exposes the reverse collection as ExtColumns. No OnDelete is set,
                    // so EF's default behaviour for this relationship applies.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Recorded_DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("Recorded_bytetype");

                    // Links ExtColumn to its ExtTable through Kolumna3. ExtTable exposes the
                    // collection ExtColumns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("Kolumna3");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // The navigation named Table points at ExtDbVersion through Kolumna4. The link
                    // to ExtTable is the separate ExtTable navigation over Table_id below.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Table")
                        .WithMany("Inserts")
                        .HasForeignKey("Kolumna4");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Inserts")
                        .HasForeignKey("Table_id");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // Same arrangement as RecordInsert, except that the ExtDbVersion link goes
                    // through Kolumna9 and the collection on ExtDbVersion is named Updates.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Table")
                        .WithMany("Updates")
                        .HasForeignKey("Kolumna9");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Updates")
                        .HasForeignKey("Table_id");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each ValueUpdate row belongs to one ExtColumn through Column_id. The reverse
                    // collection is named ValueUpdates.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("Column_id");

                    // RecordUpdate's collection of these rows is named Updated, and Record_id is
                    // the foreign key.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("Updated")
                        .HasForeignKey("Record_id");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Cascade delete: removing an ognivo_wyslanepismo row removes its notification
                    // rows in the same statement.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Both parents of this link table cascade. Since ognivo_wyslanepismo_dluznik
                    // itself cascades from ognivo_wyslanepismo, deleting one ognivo_wyslanepismo
                    // row is configured to reach this table two levels down.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowyDluznika")
                        .HasForeignKey("Kolumna3")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting an ognivo_rachunek_bankowy row also deletes the rows here that
                    // refer to it. The collection on the parent is named OgnivoRachunkiBankowe.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunkiBankowe")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // The foreign key is nullable and no cascade is set here, so deleting a parent
                    // does not delete its responses the way it deletes the other ognivo_ children.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponse")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Debtor rows are removed together with their ognivo_wyslanepismo parent.
                    // Their own children in ognivo_rachunek_bankowy_dluznik are then removed
                    // through the cascade set above.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznikDane")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    // Cascade delete from ognivo_wyslanepismo to its _tresc rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoTresc")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // Cascade delete from ognivo_rachunek_bankowy. The parent's collection here is
                    // named OgnivoZajetyRachunekDane.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajetyRachunekDane")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Cascade delete from ognivo_wyslanepismo as well, so a row here goes away
                    // when either of its two parents is deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajetyRachunek")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PocztaPolskaEncja3", b =>
                {
                    // Deleting a pp_przesylka row deletes its pp_encja3 rows in the database
                    // through this cascade on Kolumna5.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PocztaPolskaPrzesylka", "PocztaPolskaPrzesylka")
                        .WithMany("PocztaPolskaEncja3")
                        .HasForeignKey("Kolumna5")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() gives no collection name, so NumerTelefonu has no navigation back
                    // to these rows and the relationship can only be followed from this side.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("IdNumerTelefonu")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This links to smartsms_Rata through Kolumna4, and Rata exposes the
                    // collection HistoriaWiadomosci. No cascade is configured for this
                    // relationship.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("Kolumna4");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Cascade from smartsms_Uczestnik to its phone-number rows. As in the
                    // relationship above, Uczestnik has no collection back to them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("Kolumna3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // OkresMonitorowania rows point at smartsms_Rata through Kolumna7, with no
                    // cascade configured.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresMonitorowania")
                        .HasForeignKey("Kolumna7");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // Same pattern for OkresPozaMonitorowaniem through Kolumna5. Rata exposes the
                    // collection OkresPozaMonitorowaniem.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresPozaMonitorowaniem")
                        .HasForeignKey("Kolumna5");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Cascade from smartsms_Uczestnik to its Rata rows, configured alongside the
                    // cascade to NumerTelefonu above.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("Kolumna7")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Cascade from smartsms_Sprawa to its Uczestnik rows. This is the top link of
                    // the configured delete chain through the smartsms_ tables.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("IdSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
