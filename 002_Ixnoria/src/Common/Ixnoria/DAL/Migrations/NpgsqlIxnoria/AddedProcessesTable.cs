/*
 * Adds a PostgreSQL migration for the Npgsql Ixnoria context that creates a single table,
 * Processes, keyed by a Guid, and drops it again on rollback. Up and Down are the two operations
 * the migrations runner executes, and Down undoes exactly what Up creates. BuildTargetModel
 * records, by string entity names, the model as it stood once this migration is applied: entities
 * with their columns, keys, indexes, tables and schemas, then a second pass that adds the
 * foreign-key relationships. The Process entity in that model matches the columns Up creates, so a
 * change to one needs the same change in the other.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20221028064944_AddedProcessesTable")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public class AddedProcessesTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates Processes with six non-null columns. Id keeps its property name as the
            // column name while the other five use lower-case names. Because EF Core for Npgsql
            // quotes identifiers, hand-written SQL must write "Id" with quotes and matching case,
            // while tokenid, imagename, status, epuprocess and timestamp work unquoted. Status is
            // a plain integer column. Id has no database default, so its Guid comes from the
            // inserting side; EF Core generates Guid keys marked ValueGeneratedOnAdd on the
            // client.
            migrationBuilder.CreateTable(
                name: "Processes",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    TokenId = table.Column<Guid>(name: "tokenid", nullable: false),
                    ImageName = table.Column<string>(name: "imagename", nullable: false),
                    Status = table.Column<int>(name: "status", nullable: false),
                    EPUProcess = table.Column<string>(name: "epuprocess", nullable: false),
                    Timestamp = table.Column<DateTime>(name: "timestamp", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key PK_Processes covers Id alone, so inserting a second row with
                    // an existing Guid fails with a unique violation. Up creates no other index,
                    // so lookups by tokenid or status scan the table.
                    table.PrimaryKey("PK_Processes", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every row stored in Processes; rolling back past this
            // migration cannot bring them back.
            migrationBuilder.DropTable(
                name: "Processes");
        }

        /// <summary>
        /// Describes the model as it stood after this migration for the migrations tooling to read;
        /// it issues no SQL. Entities are named by strings rather than CLR types, so later edits to
        /// the model classes leave this record unchanged. The first block of Entity calls declares
        /// properties, keys, indexes and tables; the block starting with ExtColumn near the end
        /// reopens some entities by name to add their relationships.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings: integer keys marked ValueGeneratedOnAdd become PostgreSQL
            // serial columns (smallserial for short keys, serial for int), and 63 is the
            // PostgreSQL identifier limit, which EF Core uses when it shortens long key, index and
            // constraint names.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // No column names are set on this entity, so its columns take the property names as
            // they stand, such as Wartosc and Column7. Strings marked IsRequired become NOT NULL;
            // the int, decimal and DateTime properties are NOT NULL because their CLR types are
            // not nullable. WierzycielsId is a plain int column with no relationship declared in
            // the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<DateTime>("Timestamp");

                    b.Property<int>("UserId");

                    b.Property<string>("Wartosc")
                        .IsRequired();

                    b.Property<decimal>("Column7");

                    b.Property<string>("Column8")
                        .IsRequired();

                    b.Property<int>("Column9");

                    b.Property<int>("Column10");

                    b.Property<int>("Column11");

                    b.Property<string>("Column12")
                        .IsRequired();

                    b.Property<int>("WierzycielsId");

                    b.HasKey("Id");

                    // UserId and Wartosc each get their own non-unique index, so duplicate values
                    // in either column are allowed.
                    b.HasIndex("UserId");

                    b.HasIndex("Wartosc");

                    b.ToTable("Adnotacje");
                });

            // Most strings here lack IsRequired and are nullable columns; Column28 is the only
            // required string. Column12 to Column15 are capped at 20 characters, which maps to a
            // length-limited character varying, so a value of 21 characters is rejected by the
            // database on insert or update.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<string>("Column4");

                    b.Property<string>("Column5");

                    b.Property<string>("Column6");

                    b.Property<string>("Column7");

                    b.Property<string>("Column8");

                    b.Property<string>("Column9");

                    b.Property<int>("UserId");

                    b.Property<bool>("Column11");

                    b.Property<string>("Column12")
                        .HasMaxLength(20);

                    b.Property<string>("Column13")
                        .HasMaxLength(20);

                    b.Property<string>("Column14")
                        .HasMaxLength(20);

                    b.Property<string>("Column15")
                        .HasMaxLength(20);

                    b.Property<bool>("Column16");

                    b.Property<bool>("Column17");

                    b.Property<string>("Column18");

                    b.Property<bool>("Column19");

                    b.Property<bool>("Column20");

                    b.Property<bool>("Column21");

                    b.Property<long>("Column22");

                    b.Property<long>("Column23");

                    b.Property<string>("Column24");

                    b.Property<string>("Column25");

                    b.Property<string>("Column26");

                    b.Property<string>("Column27");

                    b.Property<string>("Column28")
                        .IsRequired();

                    b.Property<int>("WierzycielsId");

                    b.Property<string>("Column30");

                    b.Property<string>("Column31");

                    b.Property<string>("Column32");

                    b.HasKey("Id");

                    // Column12 is indexed but not unique, so several rows may carry the same
                    // value.
                    b.HasIndex("Column12");

                    b.ToTable("KodyKlauzul");
                });

            // The DateTime? properties ModifiedAt, Column4, Column5, Column7 and Column8 become
            // nullable timestamp columns, whereas CreatedAt and Timestamp are required. Column10
            // is both required and capped at 20 characters, so null is refused and so is a
            // 21-character value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime?>("ModifiedAt");

                    b.Property<DateTime?>("Column4");

                    b.Property<DateTime?>("Column5");

                    b.Property<DateTime>("Timestamp");

                    b.Property<DateTime?>("Column7");

                    b.Property<DateTime?>("Column8");

                    b.Property<int>("Column9");

                    b.Property<string>("Column10")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("Column11");

                    b.Property<string>("Column12")
                        .IsRequired();

                    b.Property<string>("Column13")
                        .IsRequired();

                    b.Property<int>("Column14");

                    b.Property<int>("Column15");

                    b.Property<string>("Column16")
                        .IsRequired();

                    b.Property<long>("Column17");

                    b.HasKey("Id");

                    // Column9 and Column14 get separate non-unique indexes.
                    b.HasIndex("Column9");

                    b.HasIndex("Column14");

                    b.ToTable("SprawyBlokowane");
                });

            // Column5 and Column6 are fixed-length strings, which map to character(10) and
            // character(11): the database pads shorter values with spaces to the full width and
            // rejects longer ones. Column7 is a variable-length string of at most 14 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("TypWierzyciela");

                    b.Property<int>("Column4");

                    b.Property<string>("Column5")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("Column6")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    b.Property<string>("Column7")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // The unique index stops two rows from sharing a Column7 value; the column is
                    // nullable and PostgreSQL treats nulls as distinct in unique indexes, so any
                    // number of rows may leave it null.
                    b.HasIndex("Column7")
                        .IsUnique();

                    b.ToTable("Wierzyciele");
                });

            // Lives in the History schema with a short key, which the serial setting turns into
            // smallserial, so generated ids stop at 32,767. Name uses an explicit character
            // varying(15) column type instead of a max length, so a 16-character name is rejected.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying(15)");

                    b.Property<byte>("Column3")
                        .HasColumnName("column3");

                    b.HasKey("Id");

                    b.ToTable("DataTypes", "History");
                });

            // DataTypeId and ExtTableId are short to match the short keys of DataType and
            // ExtTable, which they reference in the second pass; a foreign key and the key it
            // points at need compatible types, so widening one means widening the other.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataTypeId")
                        .HasColumnName("datatypeid");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("exttableid");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying(20)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumns", "History");
                });

            // Holds only a short key and an int column2; RecordInsert and RecordUpdate refer to it
            // through their EntryId columns, set up in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Column2")
                        .HasColumnName("column2");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersions", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying(20)");

                    b.Property<byte>("Column3");

                    b.HasKey("Id");

                    b.ToTable("ExtTables", "History");
                });

            // Column8 has no column name set, so unlike its neighbours it keeps its capitalised
            // property name in SQL. Column5 and Column8 are nullable ints, TableName is a required
            // string with no length limit, and Column9 is pinned to the text type. EntryId and
            // ExtTableId are short to match the keys they reference.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("EntryId")
                        .HasColumnName("entryid");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("exttableid");

                    b.Property<int?>("Column5")
                        .HasColumnName("column5");

                    b.Property<bool>("Column6")
                        .HasColumnName("column6");

                    b.Property<int>("Number")
                        .HasColumnName("number");

                    b.Property<int?>("Column8");

                    b.Property<string>("Column9")
                        .HasColumnName("column9")
                        .HasColumnType("text");

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasColumnName("tablename");

                    b.HasKey("Id");

                    b.HasIndex("EntryId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordInserts", "History");
                });

            // RecordInsertId is a plain int column; the second pass declares no relationship for
            // it, so nothing in this model ties it to RecordInsert or checks that the id exists.
            // WhereCondition is nullable and capped at 100 characters through its column type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Column2")
                        .HasColumnName("column2");

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("EntryId")
                        .HasColumnName("entryid");

                    b.Property<int?>("Column5")
                        .HasColumnName("column5");

                    b.Property<int>("RecordInsertId")
                        .HasColumnName("recordinsertid");

                    b.Property<int?>("Column7")
                        .HasColumnName("column7");

                    b.Property<string>("WhereCondition")
                        .HasColumnName("wherecondition")
                        .HasColumnType("character varying(100)");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("exttableid");

                    b.HasKey("Id");

                    b.HasIndex("EntryId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordUpdates", "History");
                });

            // Column3 and Value are nullable strings. ExtColumnId and RecordUpdateId are
            // non-nullable and both indexed, so each row refers to one ExtColumn and one
            // RecordUpdate through the foreign keys added in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ExtColumnId")
                        .HasColumnName("extcolumnid");

                    b.Property<string>("Column3")
                        .HasColumnName("column3");

                    b.Property<string>("Value")
                        .HasColumnName("value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("recordupdateid");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdates", "History");
                });

            // Stored in the default schema with lower-case column names; CompanyId and UserId are
            // plain ints with no index or relationship in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("LastModified")
                        .HasColumnName("lastmodified");

                    b.Property<int>("CompanyId")
                        .HasColumnName("companyid");

                    b.Property<int>("UserId")
                        .HasColumnName("userid");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates");
                });

            // Column3 is a required byte array, stored as PostgreSQL bytea; Url is a required
            // string with no length limit and no index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasColumnName("url");

                    b.Property<byte[]>("Column3")
                        .IsRequired()
                        .HasColumnName("column3");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnName("timestamp");

                    b.HasKey("Id");

                    b.ToTable("Icons");
                });

            // Matches the Processes table created in Up column for column: a Guid key, required
            // imagename and epuprocess, and non-null timestamp, tokenid and status. A Guid key is
            // outside the serial strategy set at the top, which covers integer keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImageName")
                    .IsRequired()
                    .HasColumnName("imagename");

                b.Property<DateTime>("Timestamp")
                    .HasColumnName("timestamp");

                b.Property<Guid>("TokenId")
                    .HasColumnName("tokenid");

                b.Property<int>("Status")
                    .HasColumnName("status");

                b.Property<string>("EPUProcess")
                    .IsRequired()
                    .HasColumnName("epuprocess");

                b.HasKey("Id");

                b.ToTable("Processes");
            });

            // TokenString and Column3 are nullable strings with no index; the int key becomes a
            // serial column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("TokenString");

                    b.Property<string>("Column3");

                    b.HasKey("Id");

                    b.ToTable("Tokens");
                });

            // Every Ognivo entity here has a Guid key. OgnivoWyslanePismoId is indexed and becomes
            // a cascading foreign key in the second pass, so deleting the referenced
            // OgnivoWyslanePismo row deletes its notifications too.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("NotificationNumber");

                    b.Property<string>("Column5")
                        .IsRequired();

                    b.Property<string>("Column6");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoNotifications");
                });

            // Serwis is required and uniquely indexed, so each row holds a distinct non-null
            // Serwis and inserting a duplicate fails.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<string>("PelnaNazwa")
                        .IsRequired();

                    b.Property<string>("Serwis")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("Serwis")
                        .IsUnique();

                    b.ToTable("OgnivoRachunkiBankowe");
                });

            // Joins an OgnivoWyslanePismoDluznik row to an OgnivoRachunekBankowy row through two
            // indexed Guid columns. Both links cascade on delete in the second pass, so removing
            // either side removes the joining row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("CreatedAt");

            b.Property<Guid>("OgnivoWyslanePismoDluznikId");

            b.Property<int>("Column4");

            b.Property<Guid>("OgnivoRachunekBankowyId");

            b.Property<int>("Column6");

            b.HasKey("Id");

            b.HasIndex("OgnivoWyslanePismoDluznikId");

            b.HasIndex("OgnivoRachunekBankowyId");

            b.ToTable("OgnivoRachunkiBankoweDluznika");
                });

            // NumerSprawy is a nullable Guid, which makes its later link to OgnivoWyslanePismo
            // optional: a response can be stored with NumerSprawy left null. Legal and Column7 are
            // required strings and Column8 is a short.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataPotwierdzenia");

                    b.Property<string>("Legal")
                        .IsRequired();

                    b.Property<string>("Column5");

                    b.Property<Guid?>("NumerSprawy");

                    b.Property<string>("Column7")
                        .IsRequired();

                    b.Property<short>("Column8");

                    b.HasKey("Id");

                    b.HasIndex("NumerSprawy");

                    b.ToTable("OgnivoResponse");
                });

            // Carries no relationships or indexes beyond its Guid key; ModifiedAt and Timestamp
            // are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi");
                });

            // KsiegowanieId has a unique index, so no two rows may hold the same KsiegowanieId.
            // Column7 is a nullable decimal and Wezwanie a nullable string. Deleting a row here
            // cascades directly to OgnivoNotifications, OgnivoWyslanePismoDluznicy,
            // OgnivoWyslanePismoTresci and OgnivoZajetyRachunki, and through
            // OgnivoWyslanePismoDluznicy on to OgnivoRachunkiBankoweDluznika.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<long>("Column4");

                    b.Property<Guid>("KsiegowanieId");

                    b.Property<int>("NumerKlienta");

                    b.Property<decimal?>("Column7");

                    b.Property<string>("Wezwanie");

                    b.Property<int>("Column9");

                    b.HasKey("Id");

                    b.HasIndex("KsiegowanieId")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePisma");
                });

            // Adres and Miejscowosc are required; DrugieDane, Email, Imie and Nazwisko may be
            // null. OgnivoWyslanePismoId is indexed for the parent link added in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModifiedAt");

                    b.Property<int>("Column4");

                    b.Property<int>("Column5");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("DrugieDane");

                    b.Property<string>("Adres")
                        .IsRequired();

                    b.Property<string>("Miejscowosc")
                        .IsRequired();

                    b.Property<string>("Email");

                    b.Property<string>("Imie");

                    b.Property<string>("Nazwisko");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznicy");
                });

            // IndexOf is a short stored beside each required Value, with no index and no
            // uniqueness, so nothing in the model stops two rows under the same OgnivoWyslanePismo
            // from sharing an IndexOf.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Column2");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Value")
                        .IsRequired();

                    b.Property<short>("IndexOf");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoTresci");
                });

            // Both Guid columns are indexed and become foreign keys in the second pass:
            // NumerWBanku to OgnivoRachunekBankowy and OgnivoRachunekBankowyDluznikaId to
            // OgnivoWyslanePismo, each cascading on delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<Guid>("NumerWBanku");

                    b.Property<Guid>("OgnivoRachunekBankowyDluznikaId");

                    b.HasKey("Id");

                    b.HasIndex("NumerWBanku");

                    b.HasIndex("OgnivoRachunekBankowyDluznikaId");

                    b.ToTable("OgnivoZajetyRachunki");
                });

            // Kept in the Shared schema with lower-case column names; Name and Description are
            // required, but neither is unique or indexed, so duplicate names are allowed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("description");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "Shared");
                });

            // Wiadomosc is required. OkresMonitId and OgnivoNotificationId are indexed int columns
            // whose targets are set in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kiedy");

                    b.Property<int>("OkresMonitId");

                    b.Property<int>("OgnivoNotificationId");

                    b.Property<int>("Column5")
                        .HasMaxLength(20);

                    b.Property<string>("Wiadomosc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("OkresMonitId");

                    b.HasIndex("OgnivoNotificationId");

                    b.ToTable("HistoriaWiadomosci");
                });

            // TelefonKomorkowy is required and capped at 20 characters; it has no unique index, so
            // the same number can appear in several rows, including twice for one UczestnId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Planowe");

                    b.Property<int>("UczestnId");

                    b.Property<string>("TelefonKomorkowy")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnId");

                    b.ToTable("NumeryTelefonow");
                });

            // Termin is the key and gets no generated value, so the caller supplies it. The date
            // column type drops the time of day, so 08:00 and 17:30 on the same day map to the
            // same key and the second insert fails.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Termin")
                        .HasColumnType("date");

                    b.Property<DateTime>("Column2");

                    b.Property<bool>("Column3");

                    b.HasKey("Termin");

                    b.ToTable("ObsluzonyDzien");
                });

            // SumaRat is numeric without precision or scale, so PostgreSQL keeps the decimal as
            // given rather than rounding it to a fixed number of places. Column2 and Column4 are
            // nullable dates; RataId is indexed for its link to Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("Column2");

                    b.Property<DateTime>("Column3");

                    b.Property<DateTime?>("Column4");

                    b.Property<decimal>("SumaRat")
                        .HasColumnType("numeric");

                    b.Property<int>("LimitSmsow");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyMonitorowania");
                });

            // RataId is indexed and refers to Rata in the second pass; Column4 uses the same
            // unconstrained numeric type as SumaRat above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Column2");

                    b.Property<DateTime>("Column3");

                    b.Property<decimal>("Column4")
                        .HasColumnType("numeric");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyPozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Column2 has a database default of 0 and is marked as generated on add, so EF
                    // Core leaves it out of the INSERT while the property holds the CLR default 0
                    // and lets the database fill it; any other value, such as 3, is sent as given.
                    // Column8 below follows the same rule.
                    b.Property<int>("Column2")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("Column3");

                    b.Property<DateTime>("Column4");

                    b.Property<DateTime>("Column5");

                    b.Property<DateTime?>("Column6");

                    b.Property<int>("UczestnId");

                    b.Property<int>("Column8")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("OpisRRW");

                    b.Property<decimal>("SumaRat")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    b.HasIndex("UczestnId");

                    b.ToTable("Raty");
                });

            // Five int columns besides the key. Uczestnik refers here through SprawaId with
            // cascading delete, so removing a Sprawa removes its Uczestnicy and, through them,
            // their Raty and NumeryTelefonow, and from those numbers the HistoriaWiadomosci rows
            // linked by OkresMonitId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Column2");

                    b.Property<int>("Column3");

                    b.Property<int>("Column4");

                    b.Property<int>("Column5");

                    b.Property<int>("Column6")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy");
                });

            // Column5 is required and capped at 100 characters; Column4 and Column6 are optional
            // with caps of 10 and 11. RataId is a plain column with no relationship, while
            // SprawaId is indexed and linked to Sprawa in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdAdresata");

                    b.Property<int>("RataId");

                    b.Property<string>("Column4")
                        .HasMaxLength(10);

                    b.Property<string>("Column5")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Column6")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnicy");
                });

            // Reopening an entity by name adds to the definition above rather than replacing it.
            // HasOne with an empty WithMany gives the principal no collection navigation; DataType
            // and ExtTable are reference navigations on ExtColumn, bound to the short columns
            // DataTypeId and ExtTableId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany()
                        .HasForeignKey("DataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // EntryId refers to ExtDbVersion and ExtTableId to ExtTable; neither
                    // relationship declares a delete behavior in this model.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany()
                        .HasForeignKey("EntryId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany()
                        .HasForeignKey("EntryId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableId");
                });

            // A ValueUpdate row depends on both an ExtColumn and a RecordUpdate; neither
            // relationship declares a delete behavior here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany()
                        .HasForeignKey("ExtColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany()
                        .HasForeignKey("RecordUpdateId");
                });

            // With cascade, the database foreign key removes OgnivoNotification rows when the
            // OgnivoWyslanePismo row they reference is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany names RachunkiBankoweDluznika as the collection on
            // OgnivoWyslanePismoDluznik, so this link can be walked from either end; the link to
            // OgnivoRachunekBankowy has no collection on the principal side.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("RachunkiBankoweDluznika")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // NumerSprawy is nullable and no delete behavior is declared, making this the one
            // optional relationship among the Ognivo entities here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("NumerSprawy");
                });

            // Dluznicy is the collection on OgnivoWyslanePismo and Wezwanie the reference back to
            // it. The cascade means deleting an OgnivoWyslanePismo removes its Dluznicy, and each
            // of those deletions cascades again to their RachunkiBankoweDluznika rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wezwanie")
                        .WithMany("Dluznicy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // These rows fill the WyslaneWezwanie collection on OgnivoWyslanePismo and are deleted
            // along with their parent.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("WyslaneWezwanie")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // NumerWBanku links to OgnivoRachunekBankowy, filling its ZajetyRachunek collection;
            // OgnivoRachunekBankowyDluznikaId links to OgnivoWyslanePismo with no collection on
            // that side. Both cascade, so deleting either principal removes the matching rows
            // here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("ZajetyRachunek")
                        .HasForeignKey("NumerWBanku")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekBankowyDluznikaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // OkresMonitId refers to NumerTelefonu with cascade, under the navigation name
            // OgnivoWyslanePismo. OgnivoNotificationId refers to Rata, filling its
            // HistoriaWiadomosci collection, with no delete behavior declared.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OkresMonitId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("OgnivoNotificationId");
                });

            // Deleting a Uczestnik cascades to its NumeryTelefonow, which in turn cascades to the
            // HistoriaWiadomosci rows linked through OkresMonitId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Gives OkresMonitorowania a Rata reference with no collection on Rata and no declared
            // delete behavior; OkresPozaMonitorowaniem below fills Rata's OkresyPozaMonitorowaniem
            // collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany()
                        .HasForeignKey("RataId");
                });

            // RataId is non-nullable, so each OkresPozaMonitorowaniem row must point at an
            // existing Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            // Rata depends on Uczestnik with cascade; combined with the cascading link from
            // Uczestnik to Sprawa, deleting a Sprawa reaches its Raty.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // SprawaId is non-nullable and cascades, so a Uczestnik cannot exist without its
            // Sprawa and is removed with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
