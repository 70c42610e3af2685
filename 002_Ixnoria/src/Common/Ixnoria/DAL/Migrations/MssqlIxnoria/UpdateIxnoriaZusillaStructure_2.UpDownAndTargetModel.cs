#pragma warning disable
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230413104826_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is added as nullable so that existing rows in a populated table get NULL
            // and the ALTER needs no default value.
            migrationBuilder.AddColumn<string>(
                name: "NumerUmowy",
                table: "ZusillaPlikiNiebedaceOdpowiedziami",
                nullable: true);

            // The same nullable contract-number column goes onto the second response table; it is
            // added independently of the first.
            migrationBuilder.AddColumn<string>(
                name: "NumerUmowy",
                table: "ZusillaOdpowiedzi",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up column by column. Dropping the column discards any contract numbers
            // stored since Up ran, so rolling back is lossy.
            migrationBuilder.DropColumn(
                name: "NumerUmowy",
                table: "ZusillaPlikiNiebedaceOdpowiedziami");

            // This is the second half of the rollback. Both drops are independent, so their order
            // does not matter.
            migrationBuilder.DropColumn(
                name: "NumerUmowy",
                table: "ZusillaOdpowiedzi");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // This is the model snapshot as it stands after this migration. EF Core compares it
            // with the next model change to work out the next migration, so editing it by hand
            // changes what later migrations generate.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    // The IDENTITY key starts at 1 and goes up by 1 on each insert, so Id values
                    // run from 1 to 2,147,483,647. Values freed by deletes or failed inserts are
                    // not reused.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // IntValue is nullable, so a row can carry only the string Value and leave
                    // IntValue as NULL.
                    b.Property<int?>("IntValue")
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Module")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Severity")
                        .HasColumnType("int");

                    // Timestamp is non-nullable. A row saved without setting it stores
                    // DateTime.MinValue, which datetime2 can hold, so the insert does not fail.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime2");

                    b.Property<string>("Value")
                        .HasColumnType("nvarchar(max)");

                    // Key, Module and Value are nvarchar(max), and no index is declared on them.
                    // Filtering on these columns therefore scans the table.
                    b.HasKey("Id");

                    b.ToTable("DiagnosticDatum");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Content")
                        .HasColumnType("nvarchar(max)");

                    // IdRef is a plain nullable int. No relationship is configured for it in this
                    // model, so the database does not check its values.
                    b.Property<int?>("IdRef")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("EPUAdnotacje");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Content")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("IdRef")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("EPUKodyKlauzul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    // The primary key of this entity is KodBledu, not an Id column. Its values
                    // come from IDENTITY, so the database assigns them on insert.
                    b.Property<int>("KodBledu")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Nazwa")
                        .HasColumnType("nvarchar(max)");

                    // nvarchar(450) is 900 bytes, which fits the SQL Server index key limit.
                    // nvarchar(max) columns cannot be index keys, so indexed strings are capped
                    // here.
                    b.Property<string>("NrAkt")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("KodBledu");

                    // The index on NrAkt is not unique, so several blocked cases may share one
                    // NrAkt value.
                    b.HasIndex("NrAkt");

                    b.ToTable("EPUSprawyBlokowane");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Flaga is non-nullable, so every creditor row carries a value, and an unset
                    // property stores 0.
                    b.Property<int>("Flaga")
                        .HasColumnType("int");

                    b.Property<int?>("KodKlauzuli")
                        .HasColumnType("int");

                    b.Property<string>("Krs")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NazwaWierzyciela")
                        .HasColumnType("nvarchar(max)");

                    // NrWierzyciela and Nrklient are both nullable ints, so a creditor row may
                    // have either number, both or neither.
                    b.Property<int?>("NrWierzyciela")
                        .HasColumnType("int");

                    b.Property<int?>("Nrklient")
                        .HasColumnType("int");

                    b.Property<string>("Pesel")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SygnaturaAkt")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("EPUWierzyciele");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("ErikEXDataType_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // The column is limited to 64 characters and unique. It also serves as the
                    // principal key for ExtColumn, so renaming a type breaks the links that
                    // reference it.
                    b.Property<string>("ErikEXDataType_nam")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // The primary key is the IDENTITY column. ErikEXDataType_nam is a second,
                    // unique key that other History tables can also reference.
                    b.HasKey("ErikEXDataType_idn");

                    // This unique index backs the name-based relationship from ExtColumn. Dropping
                    // it would break the alternate key that FK_ErikEXColumn_Data relies on.
                    b.HasIndex("ErikEXDataType_nam")
                        .IsUnique();

                    b.ToTable("History_DataType");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("ErikEXColumn_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Every ErikEX reference column on ExtColumn is a non-nullable int. A column
                    // row therefore needs a value for each of them before it can be saved.
                    b.Property<int>("ErikEXColumn_IsIdn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXDataType_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXDbVersion_DataType_idn")
                        .HasColumnType("int");

                    // ErikEXDbVersion_idn ties each column row to the History_DbVersion row it
                    // belongs to, through FK_ErikEXColumn_DbVersion below.
                    b.Property<int>("ErikEXDbVersion_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_Col_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_Dst_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_Ref_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_Src_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXTable_idn")
                        .HasColumnType("int");

                    // The unique 32-character column name means no two History_Column rows may
                    // share a name.
                    b.Property<string>("ErikEXColumn_nam")
                        .HasColumnType("nvarchar(32)")
                        .HasMaxLength(32);

                    b.Property<int>("ErikEXColumn_size")
                        .HasColumnType("int");

                    b.HasKey("ErikEXColumn_idn");

                    // Column names are unique across the whole table, not per ExtTable. The same
                    // name cannot be recorded under two different tables.
                    b.HasIndex("ErikEXColumn_nam")
                        .IsUnique();

                    b.ToTable("History_Column");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("ErikEXDbVersion_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("ErikEXDbVersion_Deleted")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_idn")
                        .HasColumnType("int");

                    b.Property<DateTime>("ErikEXDbVersion_crd")
                        .HasColumnType("datetime2");

                    // ErikEXDbVersion_idn_old is non-nullable, so even the first version row must
                    // store some int value in it.
                    b.Property<int>("ErikEXDbVersion_idn_old")
                        .HasColumnType("int");

                    b.HasKey("ErikEXDbVersion_idn");

                    // This index on the previous version id supports walking back through version
                    // history.
                    b.HasIndex("ErikEXDbVersion_idn_old");

                    b.ToTable("History_DbVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("ErikEXExtTable_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("ErikEXExtTable_ExCrd")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("ErikEXExtTable_crd")
                        .HasColumnType("datetime2");

                    b.Property<int>("ErikEXTable_idn")
                        .HasColumnType("int");

                    // The source file name and server name are each capped at 64 characters, and a
                    // longer value fails on save.
                    b.Property<string>("ErikEXExtTable_ExFnm")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("ErikEXExtTable_ExSrv")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // This 32-character name is the principal key for four ExtColumn relationships
                    // and must stay unique.
                    b.Property<string>("ErikEXExtTable_nam")
                        .HasColumnType("nvarchar(32)")
                        .HasMaxLength(32);

                    // The row count is stored as int, so it can record at most 2,147,483,647 rows.
                    b.Property<int>("ErikEXExtTable_rows")
                        .HasColumnType("int");

                    b.HasKey("ErikEXExtTable_idn");

                    b.ToTable("History_ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("ErikEXRecordInsert_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Crd is non-nullable datetime2. It records when the insert entry was created.
                    b.Property<DateTime>("Crd")
                        .HasColumnType("datetime2");

                    // The version and table links of an insert record are configured in the
                    // RecordInsert relationship block further down.
                    b.Property<int>("ErikEXDbVersion_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXRecord_idn")
                        .HasColumnType("int");

                    b.HasKey("ErikEXRecordInsert_idn");

                    b.ToTable("History_RecordInsert");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("ErikEXRecordUpdate_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("Crd")
                        .HasColumnType("datetime2");

                    b.Property<int>("ErikEXColumn_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXDbVersion_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXExtTable_idn")
                        .HasColumnType("int");

                    // ErikEXRecord_idn is a plain int and not a foreign key in this model. It
                    // identifies the changed record within its ExtTable.
                    b.Property<int>("ErikEXRecord_idn")
                        .HasColumnType("int");

                    b.HasKey("ErikEXRecordUpdate_idn");

                    b.ToTable("History_RecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("ErikEXValueUpdate_idn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("ErikEXDbVersion_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXRecordUpdate_idn")
                        .HasColumnType("int");

                    b.Property<int>("ErikEXValueType")
                        .HasColumnType("int");

                    // The three VdInt columns are strings capped at 64 characters, not numeric
                    // columns. Values are stored as text.
                    b.Property<string>("ErikEXValueUpdate_VdInt")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("ErikEXValueUpdate_VdInt_n")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("ErikEXValueUpdate_VdInt_o")
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("ErikEXValueUpdate_VdTxt")
                        .HasColumnType("nvarchar(256)")
                        .HasMaxLength(256);

                    // The _n and _o text columns take 128 characters, which is half of the 256
                    // allowed for VdTxt. A longer value fails on save.
                    b.Property<string>("ErikEXValueUpdate_VdTxt_n")
                        .HasColumnType("nvarchar(128)")
                        .HasMaxLength(128);

                    b.Property<string>("ErikEXValueUpdate_VdTxt_o")
                        .HasColumnType("nvarchar(128)")
                        .HasMaxLength(128);

                    b.HasKey("ErikEXValueUpdate_idn");

                    b.ToTable("History_ValueUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("GenerationTime")
                        .HasColumnType("datetime2");

                    // The override columns are nullable so that a NULL can mean no override has
                    // been set, which leaves the base value on its own.
                    b.Property<DateTime?>("GenerationTime_EndTime")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("GenerationTime_EndTime_Override")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("Symbol")
                        .HasColumnType("nvarchar(max)");

                    // Version is nullable here, unlike the non-nullable Version on Sprawa, so a
                    // configuration state can exist without a version number.
                    b.Property<int?>("Version")
                        .HasColumnType("int");

                    b.Property<string>("Version_ChangeSummary")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Version_ChangeSummary_Override")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("ContentHash")
                        .HasColumnType("nvarchar(max)");

                    // varbinary(max) holds up to 2,147,483,647 bytes per value, which is about 2
                    // GB, and the image bytes sit inline in this table.
                    b.Property<byte[]>("Data")
                        .HasColumnType("varbinary(max)");

                    b.Property<string>("SourcePath")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("Icons");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime?>("Expiration_Time")
                        .HasColumnType("datetime2");

                    // IconId is non-nullable, so every process row needs an int in this column.
                    // The index below speeds up lookups of processes by icon.
                    b.Property<int>("IconId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Symbol")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("IconId");

                    b.ToTable("Processes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    // The token key is ProcessId, and IDENTITY generates it. This means the
                    // database assigns the value on insert, not the caller.
                    b.Property<int>("ProcessId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // The access and module columns are non-nullable ints, so an unset field
                    // stores 0.
                    b.Property<int>("ApiAccess")
                        .HasColumnType("int");

                    b.Property<int>("EnabledModule")
                        .HasColumnType("int");

                    b.Property<int>("EpuType")
                        .HasColumnType("int");

                    b.Property<int>("HistoryAccess")
                        .HasColumnType("int");

                    b.Property<int>("ImportBazKrajowa")
                        .HasColumnType("int");

                    b.Property<int>("ImportEpu")
                        .HasColumnType("int");

                    b.Property<int>("ReportAccess")
                        .HasColumnType("int");

                    b.Property<int>("SyncFourKeys")
                        .HasColumnType("int");

                    b.Property<int>("SyncNominal")
                        .HasColumnType("int");

                    // Token_Time is non-nullable, so every token row records a time.
                    b.Property<DateTime>("Token_Time")
                        .HasColumnType("datetime2");

                    b.Property<string>("Token_Value")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("UserRole")
                        .HasColumnType("int");

                    b.HasKey("ProcessId");

                    b.ToTable("ProcessTokens");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // The indexed string keys on this entity use nvarchar(450) so that they stay
                    // within the index key size limit.
                    b.Property<string>("BdrId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("BdrRequestReference")
                        .HasColumnType("nvarchar(max)");

                    // BdrTypKomunikatuId is nvarchar(450) and indexed because it is the foreign
                    // key of the Ognivonotification relationship below.
                    b.Property<string>("BdrTypKomunikatuId")
                        .HasColumnType("nvarchar(450)");

                    // CreationDate is a non-nullable int, while ResponseDate is nullable, so a
                    // notification can exist before any response date is known.
                    b.Property<int>("CreationDate")
                        .HasColumnType("int");

                    b.Property<string>("DebtKRS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtPESEL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtPrepNIP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtREGON")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtRKTDatabase")
                        .HasColumnType("nvarchar(max)");

                    // DebtRKTId is indexed on its own. It is not a principal key for any
                    // relationship in this model.
                    b.Property<string>("DebtRKTId")
                        .HasColumnType("nvarchar(450)");

                    // decimal(10, 2) holds at most 99,999,999.99. A larger balance fails on save.
                    b.Property<decimal?>("DebtTotalBalance")
                        .HasColumnType("decimal(10, 2)");

                    b.Property<string>("MessageData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MessageKID")
                        .HasColumnType("nvarchar(max)");

                    // RequestId is not marked as generated on add, so the caller has to set it
                    // before the row is saved.
                    b.Property<Guid>("RequestId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("ResponseDate")
                        .HasColumnType("int");

                    b.Property<int?>("ResponseStatus")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Username")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("BdrId");

                    b.HasIndex("BdrTypKomunikatuId");

                    b.HasIndex("DebtRKTId");

                    b.ToTable("OgnivoNotifications");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // HasError is a nullable bit. It has three states: true, false, and NULL for
                    // not known.
                    b.Property<bool?>("HasError")
                        .HasColumnType("bit");

                    // Bank names are capped at 512 characters.
                    b.Property<string>("NazwaBanku")
                        .HasColumnType("nvarchar(512)")
                        .HasMaxLength(512);

                    b.Property<string>("NrRachunku")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("OgnivoRachunkiBankowe");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Adres")
                        .HasColumnType("nvarchar(256)")
                        .HasMaxLength(256);

                    b.Property<string>("Imie")
                        .HasColumnType("nvarchar(256)")
                        .HasMaxLength(256);

                    // OgnivoBankAccountId is nullable, so a debtor row can exist without a bank
                    // account. The cascade delete configured below only touches rows that
                    // reference an account.
                    b.Property<int?>("OgnivoBankAccountId")
                        .HasColumnType("int");

                    // The column takes at most 11 characters. Longer strings are rejected by the
                    // database on insert.
                    b.Property<string>("Pesel")
                        .HasColumnType("nvarchar(11)")
                        .HasMaxLength(11);

                    b.Property<string>("RachunekBankowyId")
                        .HasColumnType("nvarchar(max)");

                    // This is capped at 9 characters, and longer values fail on save.
                    b.Property<string>("Regon")
                        .HasColumnType("nvarchar(9)")
                        .HasMaxLength(9);

                    b.Property<string>("ZajetyId")
                        .HasColumnType("nvarchar(max)");

                    // This is decimal(10, 2) as well, so the seized amount is capped at
                    // 99,999,999.99 with two fractional digits.
                    b.Property<decimal?>("ZajetyKwota")
                        .HasColumnType("decimal(10, 2)");

                    b.Property<DateTime?>("ZajetyRzeczywistaDataZmianyStanu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("ZajetyRzeczywistaDataZmianyStanuDo")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("ZajetyRzeczywistaDataZmianyStanuOd")
                        .HasColumnType("datetime2");

                    b.Property<string>("ZajetyStatus")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // This index supports the cascade from OgnivoRachunkiBankowe and lookups of
                    // the debtors of one account.
                    b.HasIndex("OgnivoBankAccountId");

                    b.ToTable("OgnivoRachunkiBankoweDluznika");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // BdrId is a nullable uniqueidentifier here, and it is the foreign key of the
                    // self-referencing BankruptcyDebtor relationship.
                    b.Property<Guid?>("BdrId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Created")
                        .HasColumnType("int");

                    b.Property<string>("DebtKRS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtPESEL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtPrepNIP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtREGON")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DebtRKTDatabase")
                        .HasColumnType("nvarchar(max)");

                    // DebtRKTId is the principal key for relationships from OgnivoNotification and
                    // from OgnivoResponse itself. EF Core therefore treats it as an alternate key,
                    // so its values must be unique and must not change while they are referenced.
                    b.Property<string>("DebtRKTId")
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("Error")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ExternalId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool?>("IsBankAccount")
                        .HasColumnType("bit");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    // UUID is not generated on add. The caller supplies it, and the
                    // checked-answers table stores the same kind of UUID.
                    b.Property<Guid>("UUID")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // The BdrId index serves the self-referencing relationship.
                    b.HasIndex("BdrId");

                    b.HasIndex("DebtRKTId");

                    b.ToTable("OgnivoResponses");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("DataSprawdzenia")
                        .HasColumnType("datetime2");

                    b.Property<bool?>("IsBankAccount")
                        .HasColumnType("bit");

                    // UUID is not a foreign key in this model. Matching a checked answer to a
                    // response by UUID is left to queries, and the database does not enforce it.
                    b.Property<Guid>("UUID")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    // The string key is generated on add by EF Core on the client, because string
                    // keys cannot use IDENTITY.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("BankAccountId")
                        .HasColumnType("nvarchar(max)");

                    // BankBalance is an int, while TotalBalance is a double. The two balances have
                    // different precision.
                    b.Property<int>("BankBalance")
                        .HasColumnType("int");

                    b.Property<string>("BdrId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KRS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PESEL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RKTId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StatusVersion")
                        .HasColumnType("int");

                    b.Property<DateTime>("TODateString")
                        .HasColumnType("datetime2");

                    // float is SQL Server's 8-byte binary floating type and matches double.
                    // Decimal fractions such as 0.1 are stored approximately, not exactly.
                    b.Property<double>("TotalBalance")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.ToTable("OgnivoWyslanePisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // This nullable int is part of the composite primary key, and the database
                    // requires every key column to be non-null.
                    b.Property<int?>("OgnivoDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // OgnivoWyslanePismoId has the same nvarchar(450) type as
                    // OgnivoWyslanePismo.Id, which it references.
                    b.Property<string>("OgnivoWyslanePismoId")
                        .HasColumnType("nvarchar(450)");

                    // The key is the pair (OgnivoDebtorId, OgnivoWyslanePismoId). The same debtor
                    // with a different letter is a separate row.
                    b.HasKey("OgnivoDebtorId", "OgnivoWyslanePismoId");

                    // The composite key already indexes OgnivoDebtorId as its leading column. This
                    // separate index covers lookups by letter alone.
                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    // As with OgnivoWyslanePismo, EF Core fills this string key on add only when
                    // it is null. A non-null Id supplied by the caller is kept as given.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(450)");

                    // The letter body is stored apart from OgnivoWyslanePisma. This model
                    // configures no relationship between the two tables.
                    b.Property<string>("TrescPisma")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("OgnivoWyslanePismaTresc");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2");

                    // The seizure amount is non-nullable decimal(10, 2), with the same
                    // 99,999,999.99 ceiling.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(10, 2)");

                    // OgnivoBankAccountId on this entity references OgnivoRachunekBankowyDluznika
                    // through the Debtor relationship below, not OgnivoRachunekBankowy.
                    b.Property<int>("OgnivoBankAccountId")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // This index supports the cascade from the debtor table and lookups of all
                    // seizures for one debtor.
                    b.HasIndex("OgnivoBankAccountId");

                    b.ToTable("OgnivoZajetyRachunki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    // KlientId is the primary key of PPPrzesylki. PrzesylkaZdarzenia.PrzesylkaId,
                    // PrzesylkaPismo.KlientId and ZusillaRachunek.KlientId all reference it.
                    b.Property<int>("KlientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int?>("IdLinkePrzesyki")
                        .HasColumnType("int");

                    b.Property<DateTime?>("KlientDataGlos")
                        .HasColumnType("datetime2");

                    // KlientEPUAdnotacje takes at most 76 characters, and a longer value fails on
                    // save.
                    b.Property<string>("KlientEPUAdnotacje")
                        .HasColumnType("nvarchar(76)")
                        .HasMaxLength(76);

                    b.Property<string>("KlientEPUKodKlauzuli")
                        .HasColumnType("nvarchar(max)");

                    // The flag columns on this entity are nullable bits, so each one can be true,
                    // false or NULL.
                    b.Property<bool?>("KlientMaltretowany")
                        .HasColumnType("bit");

                    b.Property<string>("KlientUsunPrzesylkeJakoZwrotna_IdLinkePrzesyki")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("KopiaBankowa__DataOtrzymania")
                        .HasColumnType("datetime2");

                    b.Property<string>("KopiaBankowa_Nazwisko")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KopiaBankowa_PodpisWOtrzymaniu")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("KopiaBankowa_RachunekId")
                        .HasColumnType("int");

                    b.Property<int?>("KopiaBankowa_TozsamoscId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("MalwareDateTime")
                        .HasColumnType("datetime2");

                    b.Property<int?>("MalwareEPId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Trzynastka_DataOtrzymania")
                        .HasColumnType("datetime2");

                    b.Property<bool?>("Trzynastka_Datownik_BrakNadawcy")
                        .HasColumnType("bit");

                    b.Property<bool?>("Trzynastka_Datownik_Oderwany")
                        .HasColumnType("bit");

                    b.Property<bool?>("Trzynastka_Datownik_Ponowny")
                        .HasColumnType("bit");

                    b.Property<bool?>("Trzynastka_Datownik_Prawidlowy")
                        .HasColumnType("bit");

                    b.Property<bool?>("Trzynastka_Datownik_Zaslonieta")
                        .HasColumnType("bit");

                    b.Property<int?>("Trzynastka_RachunekId")
                        .HasColumnType("int");

                    b.Property<bool?>("WgCzasu")
                        .HasColumnType("bit");

                    b.HasKey("KlientId");

                    // Because a discriminator is configured, every type in this hierarchy is
                    // stored in PPPrzesylki, and rows are told apart only by the Discriminator
                    // column.
                    b.ToTable("PPPrzesylki");

                    // The Discriminator column records which type in the Przesylka hierarchy a row
                    // holds. Rows of the base type carry the value "Przesylka".
                    b.HasDiscriminator<string>("Discriminator").HasValue("Przesylka");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<byte[]>("Data")
                        .HasColumnType("varbinary(max)");

                    // KlientId is the foreign key to Przesylka. PrzesylekId and PrzesylkaId are
                    // plain int columns with no relationship in this model.
                    b.Property<int>("KlientId")
                        .HasColumnType("int");

                    b.Property<int>("PrzesylekId")
                        .HasColumnType("int");

                    b.Property<int>("PrzesylkaId")
                        .HasColumnType("int");

                    b.Property<int>("Typ")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The unique index limits each KlientId to at most one letter row.
                    b.HasIndex("KlientId")
                        .IsUnique();

                    b.ToTable("PPPrzesylkaPisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<int>("PrzesylkaZdarzenieId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Data is nullable here, so an event can be stored without a date.
                    b.Property<DateTime?>("Data")
                        .HasColumnType("datetime2");

                    // The short description is capped at 256 characters.
                    b.Property<string>("Krotki_Opis")
                        .HasColumnType("nvarchar(256)")
                        .HasMaxLength(256);

                    b.Property<bool?>("Okragla")
                        .HasColumnType("bit");

                    b.Property<int?>("PP_Kod_Jednostki")
                        .HasColumnType("int");

                    b.Property<int>("PrzesylkaId")
                        .HasColumnType("int");

                    b.Property<bool?>("Third_Party_Parcel")
                        .HasColumnType("bit");

                    // Typ is a nullable int here, and no relationship ties it to the unique Typ in
                    // PPRodzajeZdarzenPrzesylki, so the database does not check it.
                    b.Property<int?>("Typ")
                        .HasColumnType("int");

                    b.Property<string>("WyslajSMS")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PrzesylkaZdarzenieId");

                    // This index supports the cascade from PPPrzesylki and loading all events of
                    // one shipment.
                    b.HasIndex("PrzesylkaId");

                    b.ToTable("PPPrzesylkaZdarzenia");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<bool?>("Dorecznienie")
                        .HasColumnType("bit");

                    b.Property<bool?>("DorecznienieJakoNieDoreczona")
                        .HasColumnType("bit");

                    b.Property<bool?>("DorecznienieJakoZwrotDoNadawcy")
                        .HasColumnType("bit");

                    b.Property<bool?>("Dzien3")
                        .HasColumnType("bit");

                    b.Property<bool?>("Dzien5")
                        .HasColumnType("bit");

                    b.Property<bool?>("Dzien8")
                        .HasColumnType("bit");

                    b.Property<bool?>("Komentarz")
                        .HasColumnType("bit");

                    b.Property<bool?>("KrotkiOpis")
                        .HasColumnType("bit");

                    b.Property<bool?>("NaTrzynastke")
                        .HasColumnType("bit");

                    b.Property<bool?>("NaUrzedzieOdbior")
                        .HasColumnType("bit");

                    b.Property<bool?>("ObwoluteKopertowe")
                        .HasColumnType("bit");

                    b.Property<bool?>("Okragla")
                        .HasColumnType("bit");

                    b.Property<bool?>("SMS")
                        .HasColumnType("bit");

                    // Typ is non-nullable and unique, and the flags that follow hold the settings
                    // for that one event type.
                    b.Property<int>("Typ")
                        .HasColumnType("int");

                    b.Property<bool?>("ZmienAdresatow")
                        .HasColumnType("bit");

                    b.Property<bool?>("ZwracacDostarczajacemu")
                        .HasColumnType("bit");

                    b.Property<bool?>("ZwracacPosredniemu")
                        .HasColumnType("bit");

                    b.Property<bool?>("ZwracacTylkoNadawcy")
                        .HasColumnType("bit");

                    b.Property<bool?>("ZwrotJakoDoAdresata")
                        .HasColumnType("bit");

                    b.Property<bool?>("ZwrotJakoDoSadu")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    // Typ is unique, so each shipment event type is configured by exactly one row.
                    b.HasIndex("Typ")
                        .IsUnique();

                    b.ToTable("PPRodzajeZdarzenPrzesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Content")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Type")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("Configurations");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("AdresatId")
                        .HasColumnType("nvarchar(max)");

                    // The int and string identifiers, AdresatIntId with AdresatId and IntClientId
                    // with ClientId, are separate columns. Nothing in this model keeps them
                    // consistent.
                    b.Property<int>("AdresatIntId")
                        .HasColumnType("int");

                    b.Property<string>("Dluznik_Nazwisko_Nazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("IdRaty")
                        .HasColumnType("int");

                    // IdWiadomosci is nvarchar(450) so that it can carry the unique index below
                    // and act as the foreign key to Sprawa.
                    b.Property<string>("IdWiadomosci")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("IlosConcatenatedSms")
                        .HasColumnType("int");

                    b.Property<int>("IlosZnakow")
                        .HasColumnType("int");

                    b.Property<int>("IntClientId")
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("IntDebtorId")
                        .HasColumnType("int");

                    b.Property<bool>("Live")
                        .HasColumnType("bit");

                    b.Property<DateTime>("TimeOfSent")
                        .HasColumnType("datetime2");

                    b.Property<int>("ZaplataTyp")
                        .HasColumnType("int");

                    b.Property<string>("Zaplata_Id_PrzelewDlaPayU")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Zaplata_IdentyfikatorPlatnosci")
                        .HasColumnType("nvarchar(max)");

                    // This amount is an int, so it holds whole units only.
                    // Zaplata_KwotaPrzekazanaDoWyslaniaNaPlatnosc below keeps two decimal places.
                    b.Property<int>("Zaplata_KwotaNaSprawieWgPismaPrzymusowego")
                        .HasColumnType("int");

                    // decimal(18, 2) allows up to 16 integer digits, for example
                    // 9,999,999,999,999,999.99.
                    b.Property<decimal>("Zaplata_KwotaPrzekazanaDoWyslaniaNaPlatnosc")
                        .HasColumnType("decimal(18, 2)");

                    b.HasKey("Id");

                    // IdWiadomosci is both unique and the foreign key to Sprawa. Each value
                    // appears on at most one history row, so a case reached through it has at most
                    // one history row.
                    b.HasIndex("IdWiadomosci")
                        .IsUnique();

                    b.ToTable("SmartSmsHistoriaWiadomoscis");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Ilosc_PodobnychWiadomosci_Od is non-nullable, so every phone number row
                    // records a starting time for its counter.
                    b.Property<DateTime>("Ilosc_PodobnychWiadomosci_Od")
                        .HasColumnType("datetime2");

                    b.Property<int>("Ilosc_WyslaneWiadomosci")
                        .HasColumnType("int");

                    b.Property<string>("Number")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsNumeryTelefonu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2");

                    b.Property<int>("Ilosc_StartFlags")
                        .HasColumnType("int");

                    b.Property<int>("Ilosc_StopFlags")
                        .HasColumnType("int");

                    b.Property<DateTime>("PontentialEndTime")
                        .HasColumnType("datetime2");

                    // SendStopSMSAt is the only nullable time on this entity, so NULL can mark a
                    // day with no stop time set.
                    b.Property<DateTime?>("SendStopSMSAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsObsluzoneDni");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("DniTygodnia")
                        .HasColumnType("int");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsOkresyMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("DniTygodnia")
                        .HasColumnType("int");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    // InvertIfNegative_Interval exists only on the out-of-monitoring period. The
                    // two period tables otherwise share the DniTygodnia and Interval layout.
                    b.Property<bool>("InvertIfNegative_Interval")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsOkresyPozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("DatownikWezwaniaId")
                        .HasColumnType("int");

                    b.Property<int>("SygnaturaAktId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TerminPlatnosci")
                        .HasColumnType("datetime2");

                    b.Property<int>("Typ")
                        .HasColumnType("int");

                    // decimal(18, 2) keeps two fractional digits and up to 16 integer digits, so
                    // the largest instalment is 9,999,999,999,999,999.99.
                    b.Property<decimal>("WysokoscRaty")
                        .HasColumnType("decimal(18, 2)");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("AccountId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Add_Time")
                        .HasColumnType("datetime2");

                    // BaseName is the principal key that HistoriaWiadomosci.IdWiadomosci points
                    // to, so EF Core treats it as an alternate key on this entity.
                    b.Property<string>("BaseName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ClientMape")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreditDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreditId")
                        .HasColumnType("nvarchar(max)");

                    // CreditSum, InstallmentSum and TotalLeft all use decimal(18, 2), so the
                    // amounts on a case share the same range and scale.
                    b.Property<decimal>("CreditSum")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<DateTime?>("DataRacji")
                        .HasColumnType("datetime2");

                    b.Property<string>("Defendants")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Exclude_CloseDate")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Exclude_LastPaymentDate")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Exclude_LegalStatus")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("FinalDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("InitialDateDefendantNull")
                        .HasColumnType("bit");

                    b.Property<decimal>("InstallmentSum")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<bool>("LicenseLocked")
                        .HasColumnType("bit");

                    b.Property<string>("OfficeName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OwnerLogin")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("RacjaDueSMS")
                        .HasColumnType("datetime2");

                    b.Property<bool>("RacjaDueSMSExceeded")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("RacjaDueSMSNextTry")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("SMSLastChange")
                        .HasColumnType("datetime2");

                    b.Property<string>("SMSLastId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Symbol")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SystemId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("Termin41Date")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("TotalLeft")
                        .HasColumnType("decimal(18, 2)");

                    // Version is a plain non-nullable int and is not configured as a concurrency
                    // token. EF Core does not check it when it updates a case.
                    b.Property<int>("Version")
                        .HasColumnType("int");

                    b.Property<bool>("Zaplacone41")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsSprawy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // The string primary key uses nvarchar(450) so that it fits the key index size
                    // limit.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(450)");

                    // All the counters on a participant are non-nullable ints, and a new row
                    // starts them at 0.
                    b.Property<int>("Ilosc_Niezgodnosci_z_BT")
                        .HasColumnType("int");

                    b.Property<int>("IlosciSMS_OdBilingProcess")
                        .HasColumnType("int");

                    b.Property<int>("IlosciSMS_Reczne")
                        .HasColumnType("int");

                    b.Property<int>("IlosciSMS_RudeSlowa")
                        .HasColumnType("int");

                    b.Property<int>("IlosciSMS_ZlyZaplatajacy")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsUczestnicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.System.DatabaseVersion", b =>
                {
                    // DatabaseVersions has only its IDENTITY key, so a row's existence and its Id
                    // are the only data it holds.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.HasKey("Id");

                    b.ToTable("DatabaseVersions");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Nazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Sciezka")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("ZusillaNierozpoznanePliki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // BankId is non-nullable, and no relationship is configured for it here.
                    b.Property<int>("BankId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DataZgloszenia")
                        .HasColumnType("datetime2");

                    b.Property<string>("Dluznik")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Etap")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NazwaPliku")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NumerRachunku")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NumerSprawy")
                        .HasColumnType("nvarchar(max)");

                    // The snapshot records this property as required, which drives how EF Core
                    // builds the next migration for this column. The ALTER in Up creates the
                    // column as nullable.
                    b.Property<string>("NumerUmowy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OdbiorcaWyciagow")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OsobaDoKontaktu")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OsobaZglaszajaca")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Pesel")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Regon")
                        .HasColumnType("nvarchar(max)");

                    // SkutecznoscZajecia is nullable, so a response can be stored before the
                    // seizure takes effect.
                    b.Property<DateTime?>("SkutecznoscZajecia")
                        .HasColumnType("datetime2");

                    b.Property<string>("TerminPlatnosci")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TypZajecia")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WierzycielExCuria")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WnioskodawcaNazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WnioskodawcaNumer")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // Up adds NumerUmowy to this table by name. Renaming the table here without a
                    // matching migration would leave the model and the database out of step.
                    b.ToTable("ZusillaOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("datetime2");

                    b.Property<string>("KontoEmail")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NrKwalifikowalnegoCert")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RolaExCurieDowod")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RolaExCurieNazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WydajacyCertyfikatKwalifikowalny")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ZakresDanych")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ZglaszanieWin")
                        .HasColumnType("nvarchar(max)");

                    // ZglaszanieWinTransmisjaPlikow is a non-nullable bit, so an unset property
                    // stores false.
                    b.Property<bool>("ZglaszanieWinTransmisjaPlikow")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedzOsobyZglaszajace");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // DataDodania is required, and DataOdpowiedzi stays NULL until a response date
                    // is recorded.
                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DataOdpowiedzi")
                        .HasColumnType("datetime2");

                    b.Property<string>("NazwaPliku")
                        .HasColumnType("nvarchar(max)");

                    // The snapshot records the contract number on this entity as required. Up adds
                    // its column as nullable, so existing rows start with NULL.
                    b.Property<string>("NumerUmowy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SciezkaDoPliku")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // This table name is also the target of the first AddColumn in Up, so the two
                    // must match.
                    b.ToTable("ZusillaPlikiNiebedaceOdpowiedziami");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // KlientId is the foreign key to Przesylka. PrzesylkaId is a plain int column
                    // with no relationship in this model.
                    b.Property<int>("KlientId")
                        .HasColumnType("int");

                    b.Property<string>("NumerRachunku")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PrzesylkaId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The unique KlientId index is what turns the Przesylka link into one-to-one.
                    b.HasIndex("KlientId")
                        .IsUnique();

                    b.ToTable("ZusillaRachunki");
                });

            // This second block for ExtColumn adds only relationships and navigations. Its columns
            // are declared in the earlier ExtColumn block.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // This relationship targets DataType's name column instead of its primary key.
                    // EF Core therefore treats ErikEXDataType_nam as an alternate key and needs a
                    // unique constraint on it.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "ExtColumn_DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ErikEXDataType_idn")
                        .HasPrincipalKey("ErikEXDataType_nam")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_Data");

                    // ClientSetNull makes EF Core null the foreign key only on tracked dependents,
                    // and the database constraint takes no action. Deleting a DataType row that
                    // untracked columns still reference therefore fails in the database.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DbVersion_DataType")
                        .WithMany()
                        .HasForeignKey("ErikEXDbVersion_DataType_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_DataDb");

                    // This link uses ExtDbVersion's primary key, unlike the name-based links to
                    // DataType and ExtTable, and its rows fill ExtDbVersion.Columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("Columns")
                        .HasForeignKey("ErikEXDbVersion_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_DbVersion");

                    // The four links to ExtTable all resolve through ErikEXExtTable_nam, not its
                    // identity key. The table name therefore has to be unique for any of them to
                    // hold.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtColumn_ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ErikEXExtTable_Col_idn")
                        .HasPrincipalKey("ErikEXExtTable_nam")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_CTT");

                    // The Dst, Ref and Src links have no inverse collection on ExtTable, so
                    // ExtTable.ExtColumns holds only the rows linked through
                    // ErikEXExtTable_Col_idn.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable_DstTableName")
                        .WithMany()
                        .HasForeignKey("ErikEXExtTable_Dst_idn")
                        .HasPrincipalKey("ErikEXExtTable_nam")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_DTT");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable_RefTableName")
                        .WithMany()
                        .HasForeignKey("ErikEXExtTable_Ref_idn")
                        .HasPrincipalKey("ErikEXExtTable_nam")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_RTT");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable_SrcTableName")
                        .WithMany()
                        .HasForeignKey("ErikEXExtTable_Src_idn")
                        .HasPrincipalKey("ErikEXExtTable_nam")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXColumn_STT");

                    // These calls only mark the seven references as navigations. They add no
                    // columns and no constraints.
                    b.Navigation("DbVersion_DataType");

                    b.Navigation("ExtColumn_DataType");

                    b.Navigation("ExtColumn_ExtTable");

                    b.Navigation("ExtDbVersion");

                    b.Navigation("ExtTable_DstTableName");

                    b.Navigation("ExtTable_RefTableName");

                    b.Navigation("ExtTable_SrcTableName");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // The dependent side is required, so ErikEXDbVersion_idn must name an existing
                    // version row when an insert record is saved.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithMany("Inserts")
                        .HasForeignKey("ErikEXDbVersion_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXRecordInsert_DbVersion");

                    // Passing null as the navigation means this link exists only as a foreign key
                    // on the model. It cannot be reached from the RecordInsert side.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany("RecordInserts")
                        .HasForeignKey("ErikEXExtTable_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXINSERT_EXT");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // Every update record must reference an existing column, version and table.
                    // All three links are required with ClientSetNull, so none of those principals
                    // can be deleted while updates reference them.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ErikEXColumn_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXRecordUpdate_Column");

                    // ExtDbVersion.Updates collects RecordUpdate rows. RecordUpdate has its own
                    // Updates collection, which holds ValueUpdate rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Version")
                        .WithMany("Updates")
                        .HasForeignKey("ErikEXDbVersion_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXRecordUpdate_DbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ErikEXExtTable_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXRecordUpdate_EXT");

                    b.Navigation("ExtColumn");

                    b.Navigation("ExtTable");

                    b.Navigation("Version");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // The version link on ValueUpdate is not marked required, unlike the other two
                    // relationships in this block.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithMany()
                        .HasForeignKey("ErikEXDbVersion_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ErikEXValueUpdate_DbVersion");

                    // ErikEXValueType is a foreign key into DataType. A value type code therefore
                    // has to exist there before a value update can be stored.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                        .WithMany()
                        .HasForeignKey("ErikEXValueType")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXValueUpdate_Data");

                    // Each value update must belong to an existing record update, and this link
                    // fills RecordUpdate.Updates.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("Updates")
                        .HasForeignKey("ErikEXRecordUpdate_idn")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_ErikEXValueUpdate_Record");

                    b.Navigation("RecordUpdate");
                });

            // No OnDelete is set on these optional links, so EF Core's default ClientSetNull
            // applies. Deleting a response nulls the foreign keys only on tracked notifications.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Three relationships from this entity target OgnivoResponse, and two of them
                    // share BdrId as the foreign key with different principal keys. A single BdrId
                    // value is matched against DebtRKTId for one navigation and against BdrId for
                    // the other.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "BankruptcyNotification")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("BdrId")
                        .HasPrincipalKey("DebtRKTId");

                    // BankruptcyNotificationStatus has no inverse collection, so
                    // OgnivoResponse.OgnivoNotifications lists only notifications linked through
                    // BankruptcyNotification.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "BankruptcyNotificationStatus")
                        .WithMany()
                        .HasForeignKey("BdrId")
                        .HasPrincipalKey("BdrId");

                    // BdrTypKomunikatuId is also matched against the response DebtRKTId alternate
                    // key.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "Ognivonotification")
                        .WithMany()
                        .HasForeignKey("BdrTypKomunikatuId")
                        .HasPrincipalKey("DebtRKTId");

                    b.Navigation("BankruptcyNotification");

                    b.Navigation("BankruptcyNotificationStatus");

                    b.Navigation("Ognivonotification");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // No OnDelete override is needed here because Cascade is set directly.
                    // Deleting a bank account row removes its debtor rows in the database.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                        .WithMany("Debtors")
                        .HasForeignKey("OgnivoBankAccountId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The link is optional and has no OnDelete, so deleting a response does not delete the
            // responses that point at it. EF Core nulls their BdrId only on tracked rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // This is a self-reference. A response's BdrId points at another response's
                    // DebtRKTId, so responses can form a chain through those two columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "BankruptcyDebtor")
                        .WithMany("BankruptcyResponses")
                        .HasForeignKey("BdrId")
                        .HasPrincipalKey("DebtRKTId");

                    b.Navigation("BankruptcyDebtor");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // This is the join entity of a many-to-many link between debtors and sent
                    // letters. Its key is the pair of both foreign keys, so a debtor can appear on
                    // a given letter only once.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", "Debtor")
                        .WithMany("WyslanePisma")
                        .HasForeignKey("OgnivoDebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a sent letter removes its join rows here, and the debtor rows
                    // themselves stay.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoDebtors")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Debtor");

                    b.Navigation("WyslanePismo");
                });

            // This block has no relationships, and entities with none get an empty configuration
            // section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // Seizure rows belong to a debtor account, and deleting the debtor removes
                    // them through the cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", "Debtor")
                        .WithMany("Zajecia")
                        .HasForeignKey("OgnivoBankAccountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Taken together with the cascades above, deleting one OgnivoRachunekBankowy
                    // row removes its debtor rows, and with them their join rows and their
                    // OgnivoZajetyRachunki rows.
                    b.Navigation("Debtor");
                });

            // Only navigations are listed here; the foreign keys are configured on the dependent
            // entities further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    // PrzesylkaPismo and ZusillaRachunki are single references, because their
                    // relationships below are one-to-one. PrzesylkaZdarzenies is the event
                    // collection.
                    b.Navigation("PrzesylkaPismo");

                    b.Navigation("PrzesylkaZdarzenies");

                    b.Navigation("ZusillaRachunki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    // Deleting a shipment deletes its letter row as well. The letter has no
                    // navigation back to the shipment.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithOne("PrzesylkaPismo")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "KlientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    // Events are required children of a shipment and disappear with it through the
                    // cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("PrzesylkaZdarzenies")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Przesylka");
                });

            // IdWiadomosci is nullable and no OnDelete is set, so EF Core's default ClientSetNull
            // applies. Deleting a case nulls IdWiadomosci only on tracked history rows, and the
            // database takes no action.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // Sent-message history links to a case through the case's BaseName, not its
                    // Id. BaseName therefore acts as a unique alternate key on Sprawa.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                        .WithMany("SentMessagesHistory")
                        .HasForeignKey("IdWiadomosci")
                        .HasPrincipalKey("BaseName");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    // This is a one-to-one link. The unique index on KlientId allows at most one
                    // account row per shipment, and deleting the shipment deletes that row.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithOne("ZusillaRachunki")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "KlientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Przesylka");
                });
#pragma warning restore 612, 618
        }
    }
}
