/*
 * Reverses this migration and records the model state EF Core attaches to it. Down drops seven
 * history tables, taking each name from a TableName member of its model type instead of from a
 * literal. BuildTargetModel first sets model-wide SQL Server annotations and then declares each
 * entity by its string type name, with columns, keys, indexes and table name. A second pass adds
 * foreign keys between the declared entities, most of them required and set to cascade on delete.
 * The column types and lengths given here are what EF Core treats as the database shape for this
 * migration.
 */
using System;
using Ixnoria.Common.DAL.Models.History;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <summary>
        /// The drops run in the order of the calls. Each name is read from a type-qualified
        /// TableName member, so renaming a table in its model type also changes what this method
        /// drops.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(ExtTable.TableName);
            migrationBuilder.DropTable(ExtDbVersion.TableName);
            migrationBuilder.DropTable(ExtColumn.TableName);
            migrationBuilder.DropTable(DataType.TableName);
            migrationBuilder.DropTable(RecordInsert.TableName);
            migrationBuilder.DropTable(RecordUpdate.TableName);
            migrationBuilder.DropTable(ValueUpdate.TableName);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These are model-wide settings. SQL Server identifiers are limited to 128 characters,
            // and with the IdentityColumn strategy any int key marked as generated on add becomes
            // an IDENTITY column.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // This annotation table is keyed by a decimal(18,0) id with no value generation
            // configured, so the inserting code must supply AdnotacjaId. Scale 0 means no digits
            // after the decimal point are stored.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                b.Property<decimal>("AdnotacjaId")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("NazwaUzytkownika")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("Opis")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<string>("Symbol")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("AdnotacjaId");

                b.ToTable("CAT_Adnotacje");
            });

            // Aktywny is a required one-character flag and Kod holds at most three characters. All
            // three text columns are varchar, so they store non-Unicode text, unlike the nvarchar
            // columns of CAT_Adnotacje.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<decimal>("KlauzulaId")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("Aktywny")
                    .IsRequired()
                    .HasMaxLength(1)
                    .HasColumnType("varchar(1)");

                b.Property<string>("Kod")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("varchar(3)");

                b.Property<string>("Opis")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)");

                b.HasKey("KlauzulaId");

                b.ToTable("EPU_KodyKlauzul");
            });

            // Sprawa_Id is the whole key, so a case can appear in CAT_SprawyBlokowane at most
            // once. Data uses SQL Server datetime, which has coarser precision and a narrower
            // range than the datetime2 columns used elsewhere in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("Data")
                    .HasColumnType("datetime");

                b.Property<string>("GID_Aplikacji")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("NazwaKomputera")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("NazwaUzytkownika")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("TypKoloru")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("Sprawa_Id");

                b.ToTable("CAT_SprawyBlokowane");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<decimal>("WierzycielId")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("Imie")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150)");

                b.Property<string>("Nazwisko")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)");

                // This column is computed on read and not stored (the false argument). It is the
                // trimmed Nazwisko, then a space only when Nazwisko is non-empty, then the trimmed
                // Imie, with nulls treated as empty. For example, Nazwisko ' AB ' and Imie 'CD'
                // give 'AB CD'; Nazwisko null and Imie 'CD' give 'CD'; Nazwisko 'AB' and Imie null
                // give 'AB ' with a trailing space.
                b.Property<string>("NazwaPelna")
                    .HasMaxLength(350)
                    .HasColumnType("varchar(350)")
                    .HasComputedColumnSql("(case when trim(isnull([Nazwisko],''))<>'' then trim(isnull([Nazwisko],'')) else '' end+case when trim(isnull([Nazwisko],''))<>'' then ' ' else '' end)+isnull(trim(isnull([Imie],'')), '')", false);

                // This column is also computed on read, but it puts Imie first: the trimmed Imie,
                // a space only when Imie is non-empty, then the trimmed Nazwisko. For example,
                // Imie 'CD' and Nazwisko 'AB' give 'CD AB'; an empty Imie gives just 'AB'; an
                // empty Nazwisko gives 'CD ' with a trailing space.
                b.Property<string>("NazwiskoPrzedImieniem")
                    .HasMaxLength(351)
                    .HasColumnType("varchar(351)")
                    .HasComputedColumnSql("(case when isnull(trim(isnull([Imie],'')), '')<>'' then isnull(trim(isnull([Imie],'')), '') else '' end+case when isnull(trim(isnull([Imie],'')), '')<>'' then ' ' else '' end)+case when trim(isnull([Nazwisko],''))<>'' then trim(isnull([Nazwisko],'')) else '' end", false);

                b.HasKey("WierzycielId");

                b.ToTable("EPU_Wierzyciele");
            });

            // DataTypeId is an int key without ValueGeneratedOnAdd, unlike the launcher tables
            // below. It is therefore not an IDENTITY column, and the caller supplies the id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<int>("DataTypeId")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(30)
                    .HasColumnType("nvarchar(30)");

                b.HasKey("DataTypeId");

                b.ToTable("CAT_DataType");
            });

            // Each row describes one column of a table registered in CAT_ExtTable. id_Table
            // becomes a required foreign key in the relationship pass. DataType is a plain int
            // with no relationship declared in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<int>("id_Column")
                    .HasColumnType("int");

                b.Property<decimal>("id_Table")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("ColumnName")
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnType("nvarchar(60)");

                b.Property<int>("DataType")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .HasMaxLength(60)
                    .HasColumnType("nvarchar(60)");

                b.HasKey("id_Column");

                // The index on id_Table supports finding all columns of one table and backs the
                // foreign key declared later.
                b.HasIndex("id_Table");

                b.ToTable("CAT_ExtColumn");
            });

            // The table holds nothing but its decimal version key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<decimal>("id_Version")
                    .HasColumnType("decimal(18,0)");

                b.HasKey("id_Version");

                b.ToTable("CAT_ExtDbVersion");
            });

            // Each registered table has a TableName and a TableNameHist, both required and capped
            // at 60 characters. Its decimal key is what ExtColumn.id_Table points to.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<decimal>("id_Table")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("Description")
                    .HasMaxLength(60)
                    .HasColumnType("nvarchar(60)");

                b.Property<string>("TableName")
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnType("nvarchar(60)");

                b.Property<string>("TableNameHist")
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnType("nvarchar(60)");

                b.HasKey("id_Table");

                b.ToTable("CAT_ExtTable");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>("id_DataType")
                    .HasColumnType("int");

                b.Property<decimal>("id_Row")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal>("id_Update")
                    .HasColumnType("decimal(18,0)");

                // The key spans all three columns, so only the whole triple must be unique. The
                // same id_Row may appear under many id_DataType and id_Update values.
                b.HasKey("id_DataType", "id_Row", "id_Update");

                b.ToTable("CAT_RecordInsert");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<decimal>("id_Row")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal>("id_Update")
                    .HasColumnType("decimal(18,0)");

                // The two-part key is the table's only content, so a row records just that id_Row
                // was touched by id_Update.
                b.HasKey("id_Row", "id_Update");

                b.ToTable("CAT_RecordUpdate");
            });

            // Old and new values are split by kind into decimal ids, real floats and strings of up
            // to 150 characters. All of them are nullable, so a row can leave the pairs it does
            // not use empty.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<decimal>("id_Value")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("id_Column")
                    .HasColumnType("int");

                b.Property<decimal>("id_Update")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal?>("id_Value_New")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal?>("id_Value_Old")
                    .HasColumnType("decimal(18,0)");

                b.Property<float?>("fValue_New")
                    .HasColumnType("real");

                b.Property<float?>("fValue_Old")
                    .HasColumnType("real");

                b.Property<string>("strValue_New")
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("strValue_Old")
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // With this key, at most one row can exist for a given value, column and update
                // combination.
                b.HasKey("id_Value", "id_Column", "id_Update");

                b.ToTable("CAT_ValueUpdate");
            });

            // This launcher state row has an identity ID, and ConfigurationData is required
            // nvarchar(max) with no length limit. The two nullable login request ids are indexed,
            // but no relationship for them is declared in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // CanBeRolledBack and CurrentThemeIsCustom are non-nullable bits, so each row must
                // hold an explicit true or false.
                b.Property<bool>("CanBeRolledBack")
                    .HasColumnType("bit");

                b.Property<string>("ConfigurationData")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int?>("CurrentLoginRequestID")
                    .HasColumnType("int");

                b.Property<int?>("CurrentRegionLoginRequestID")
                    .HasColumnType("int");

                b.Property<string>("CurrentTheme")
                    .HasColumnType("nvarchar(max)");

                b.Property<bool>("CurrentThemeIsCustom")
                    .HasColumnType("bit");

                b.Property<DateTime?>("SelectedRegionLifetime")
                    .HasColumnType("datetime2");

                // The token is capped at 800 characters, the same width as Token.Token1, and its
                // expiry is kept apart from it in the nullable SelectedRegionLifetime.
                b.Property<string>("SelectedRegionToken")
                    .HasMaxLength(800)
                    .HasColumnType("nvarchar(800)");

                b.HasKey("ID");

                b.HasIndex("CurrentLoginRequestID");

                b.HasIndex("CurrentRegionLoginRequestID");

                b.ToTable("LauncherConfigurationState");
            });

            // Icons get an identity ID, and the required ApplicationName is capped at 100
            // characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("ApplicationName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                // IconData is required varbinary(max), so an icon row cannot be saved without its
                // bytes, and those bytes have no size cap at column level.
                b.Property<byte[]>("IconData")
                    .IsRequired()
                    .HasColumnType("varbinary(max)");

                b.Property<DateTime?>("LastDownloaded")
                    .HasColumnType("datetime2");

                // Priority is marked as generated on add, so when it holds the CLR default 0, EF
                // Core leaves it out of the INSERT and reads back the value the database produces.
                b.Property<int>("Priority")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // RegionID is nullable and indexed, but no relationship is declared for it, so
                // this model does not enforce it as a foreign key.
                b.Property<Guid?>("RegionID")
                    .HasColumnType("uniqueidentifier");

                b.HasKey("ID");

                b.HasIndex("RegionID");

                b.ToTable("LauncherIcons");
            });

            // Login, Password and Token1 are all required, and ValidTo is a non-nullable
            // datetime2, so a token row always carries an expiry.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Login")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("Password")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<Guid?>("RegionID")
                    .HasColumnType("uniqueidentifier");

                b.Property<string>("Token1")
                    .IsRequired()
                    .HasMaxLength(800)
                    .HasColumnType("nvarchar(800)");

                b.Property<DateTime>("ValidTo")
                    .HasColumnType("datetime2");

                b.HasKey("ID");

                b.HasIndex("RegionID");

                b.ToTable("LauncherTokens");
            });

            // Each notification hangs off one OgnivoWyslanePismoDluznik row through EntityID,
            // which is indexed and wired up in the relationship pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("EntityID")
                    .HasColumnType("int");

                b.Property<string>("Folder")
                    .IsRequired()
                    .HasColumnType("varchar(4)");

                // Because the database default is true and the CLR default of bool is false, EF
                // Core treats false as unset. An entity saved with IsActive = false is therefore
                // inserted with true unless it is changed again later.
                b.Property<bool>("IsActive")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.Property<int>("Kodeks")
                    .HasColumnType("int");

                b.Property<bool>("NotifyFz")
                    .HasColumnType("bit");

                b.Property<string>("Sentence")
                    .HasColumnType("varchar(20)");

                b.Property<string>("Signature")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("SignatureDay")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("SignatureMonth")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("SignatureOrgan")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                // Year is a required string of up to four characters, while OgnivoWyslanePismo
                // keeps its year as the int Rok.
                b.Property<string>("Year")
                    .IsRequired()
                    .HasMaxLength(4)
                    .HasColumnType("varchar(4)");

                b.HasKey("ID");

                b.HasIndex("EntityID");

                b.ToTable("OgnivoNotifications");
            });

            // The account numbers are strings, so leading zeros are kept. NrIBAN allows 32
            // characters, while Nr and NrBBAN allow 26.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Nr")
                    .HasMaxLength(26)
                    .HasColumnType("nvarchar(26)");

                b.Property<string>("NrBBAN")
                    .HasMaxLength(26)
                    .HasColumnType("nvarchar(26)");

                b.Property<string>("NrIBAN")
                    .HasMaxLength(32)
                    .HasColumnType("nvarchar(32)");

                b.HasKey("ID");

                b.ToTable("OgnivoRachunkiBankoweCommand");
            });

            // ID is the identity key and also, in the relationship pass, the foreign key to
            // OgnivoNotification. Sprawa_Id and id_Dluznicy are plain columns with no relationship
            // declared here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                // Waluta is an optional code of up to ten characters.
                b.Property<string>("Waluta")
                    .HasMaxLength(10)
                    .HasColumnType("nvarchar(10)");

                b.Property<int>("id_Dluznicy")
                    .HasColumnType("int");

                b.HasKey("ID");

                b.ToTable("OgnivoRachunkiBankoweDluznikaCommand");
            });

            // The key is NotificationID plus Cykl, so each notification can hold one response per
            // cycle. For example, (7, 1) and (7, 2) can both exist, but a second (7, 1) is
            // rejected.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<decimal>("NotificationID")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Cykl")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("DescriptionCode")
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<string>("EndMessage")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ErrorType")
                    .HasMaxLength(200)
                    .HasColumnType("nvarchar(200)");

                // RequestDate is required while ResponseDate is nullable, so a row can exist
                // before it has any response date.
                b.Property<DateTime>("RequestDate")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("ResponseDate")
                    .HasColumnType("datetime2");

                b.Property<string>("ServerException")
                    .HasColumnType("nvarchar(max)");

                b.Property<int?>("Status")
                    .HasColumnType("int");

                b.Property<int>("StatusComplete")
                    .HasColumnType("int");

                b.Property<string>("TransactionID")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("WSException")
                    .HasColumnType("nvarchar(max)");

                // WysPismaID links each response to its sent letter and is indexed below.
                b.Property<int>("WysPismaID")
                    .HasColumnType("int");

                b.HasKey("NotificationID", "Cykl");

                b.HasIndex("WysPismaID");

                b.ToTable("OgnivoResponsesCommand");
            });

            // OgnivoResponse, OgnivoWyslanePismoDluznik and OgnivoZajetyRachunek all reference
            // this table with cascade delete. Deleting one row here therefore removes those rows
            // as well. Through OgnivoWyslanePismoDluznik, it also removes their OgnivoNotification
            // rows and, in turn, the matching OgnivoRachunekBankowyDluznika rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Folder")
                    .IsRequired()
                    .HasMaxLength(4)
                    .HasColumnType("nvarchar(4)");

                b.Property<int>("Kodeks")
                    .HasColumnType("int");

                b.Property<DateTime?>("LastCheckDate")
                    .HasColumnType("datetime2");

                b.Property<int?>("LastCheckStatus")
                    .HasColumnType("int");

                // LastCheckType is required while LastCheckDate and LastCheckStatus are nullable,
                // so a new row needs a non-null LastCheckType even before any check date is set.
                b.Property<string>("LastCheckType")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<bool>("NotifyFz")
                    .HasColumnType("bit");

                // Numer is a required string of at most eight characters, and Rok is stored apart
                // from it as an int.
                b.Property<string>("Numer")
                    .IsRequired()
                    .HasMaxLength(8)
                    .HasColumnType("nvarchar(8)");

                b.Property<int>("Rok")
                    .HasColumnType("int");

                b.Property<string>("Sygnatura")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("SygnaturaDni")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("SygnaturaMiesiaca")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("SygnaturaOrgan")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.HasKey("ID");

                b.ToTable("OgnivoWyslanePismaCommand");
            });

            // This table links a sent letter (WysPismaID, indexed) to a DluznikID. No relationship
            // is declared for DluznikID in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DluznikID")
                    .HasColumnType("int");

                b.Property<int>("WysPismaID")
                    .HasColumnType("int");

                b.HasKey("ID");

                b.HasIndex("WysPismaID");

                b.ToTable("OgnivoWyslanePismaDluznikaCommand");
            });

            // ID is the identity key and also, in the relationship pass, the foreign key to
            // OgnivoWyslanePismo. WysPismaID and RachunekID stay plain columns, and Usuniety is a
            // non-nullable bit.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("RachunekID")
                    .HasColumnType("int");

                b.Property<bool>("Usuniety")
                    .HasColumnType("bit");

                b.Property<decimal>("Wartosc")
                    .HasColumnType("Numericphp+");

                b.Property<int>("WysPismaID")
                    .HasColumnType("int");

                b.HasKey("ID");

                b.ToTable("OgnivoZajeteRachunkiCommand");
            });

            // This key-value table is keyed by the string Key. Only column types are set here,
            // with no HasMaxLength, so the lengths come from varchar(85) and varchar(500).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<string>("Key")
                    .HasColumnType("varchar(85)");

                b.Property<string>("Value")
                    .HasColumnType("varchar(500)");

                b.HasKey("Key");

                b.ToTable("WEM_CONFIGURATION");
            });

            // The key is (KEY_, Auto, StanWys), so the same KEY_ can recur with a different Auto
            // or StanWys. Saldo is the only nullable date column; NaData, WyslanoDnia and Zaplata
            // are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<decimal>("KEY_")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Auto")
                    .HasColumnType("int");

                b.Property<decimal>("Kwota")
                    .HasColumnType("Numericphp+");

                b.Property<decimal>("NR")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("NaData")
                    .HasColumnType("datetime");

                b.Property<int>("Rodzaj")
                    .HasColumnType("int");

                b.Property<DateTime?>("Saldo")
                    .HasColumnType("datetime");

                b.Property<int>("StanWys")
                    .HasColumnType("int");

                b.Property<DateTime>("WyslanoDnia")
                    .HasColumnType("datetime");

                b.Property<DateTime>("Zaplata")
                    .HasColumnType("datetime");

                b.Property<string>("modul")
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)");

                b.Property<string>("rejestr")
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)");

                b.HasKey("KEY_", "Auto", "StanWys");

                b.ToTable("WEM_HISTORIA_WIAD");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Dluznik_Id")
                    .HasColumnType("int");

                b.Property<int>("Lp")
                    .HasColumnType("int");

                b.Property<bool>("Kontakt")
                    .HasColumnType("bit");

                b.Property<bool>("Nieaktualny")
                    .HasColumnType("bit");

                b.Property<bool>("Nieprawidlowy")
                    .HasColumnType("bit");

                b.Property<string>("Opis")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("Zrodlo")
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)");

                // Phone entries are keyed by case, debtor and Lp. The separate Sprawa_Id index
                // serves the required Sprawa relationship, which deletes a case's numbers along
                // with the case.
                b.HasKey("Sprawa_Id", "Dluznik_Id", "Lp");

                b.HasIndex("Sprawa_Id");

                b.ToTable("WEM_NUMER_TELEFONU");
            });

            // The row consists of nothing but its datetime2 key, so each instant can be recorded
            // only once.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<DateTime>("Data")
                    .HasColumnType("datetime2");

                b.HasKey("Data");

                b.HasIndex("Data");

                b.ToTable("WEM_OBSLUZONE_DNI");
            });

            // The key (Sprawa_Id, Od) allows one period per case per start time. Nothing here
            // requires Do to be after Od or stops periods with different starts from overlapping.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("Od")
                    .HasColumnType("datetime");

                b.Property<DateTime>("Do")
                    .HasColumnType("datetime");

                b.HasKey("Sprawa_Id", "Od");

                b.HasIndex("Sprawa_Id");

                b.ToTable("MWW_SPRAWA_OKRES_MONITORINGU");
            });

            // This table has the same shape, key and index as OkresMonitorowania, in a table of
            // its own.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("Od")
                    .HasColumnType("datetime");

                b.Property<DateTime>("Do")
                    .HasColumnType("datetime");

                b.HasKey("Sprawa_Id", "Od");

                b.HasIndex("Sprawa_Id");

                b.ToTable("MWW_SPRAWA_OKRES_POZA_MONITORINGIEM");
            });

            // Instalments are keyed by (Sprawa_Id, Nr). The amounts use decimal(18,0), so no
            // fractional digits are stored, and Umorzone and Zaplacono are two-character strings,
            // not bits.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Nr")
                    .HasColumnType("int");

                b.Property<decimal>("Kapital")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("Komentarz")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<decimal>("Koszty")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal>("Odsetki")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("Termin")
                    .HasColumnType("datetime");

                b.Property<string>("Umorzone")
                    .HasMaxLength(2)
                    .HasColumnType("varchar(2)");

                b.Property<string>("Zaplacono")
                    .HasMaxLength(2)
                    .HasColumnType("varchar(2)");

                b.HasKey("Sprawa_Id", "Nr");

                b.HasIndex("Sprawa_Id");

                b.ToTable("WEM_RATA");
            });

            // Sprawa is the principal for NumerTelefonu, OkresMonitorowania,
            // OkresPozaMonitorowaniem, Rata and Uczestnik, each with cascade delete, so deleting a
            // case removes all of their rows. Id is decimal and is not generated here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<decimal>("Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Auto")
                    .HasColumnType("int");

                b.Property<decimal>("Kapital")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("KodKlauzuli")
                    .HasColumnType("int");

                b.Property<decimal>("Koszty")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal>("OdszOblicz")
                    .HasColumnType("decimal(18,0)");

                b.Property<decimal>("Odsetki")
                    .HasColumnType("decimal(18,0)");

                b.Property<string>("Oznaczenie")
                    .IsRequired()
                    .HasColumnType("varchar(40)");

                // UWAGI is required, so an empty note must be saved as an empty string and not as
                // null.
                b.Property<string>("UWAGI")
                    .IsRequired()
                    .HasMaxLength(240)
                    .HasColumnType("varchar(240)");

                b.Property<decimal>("Wplaty")
                    .HasColumnType("Numericphp+");

                b.Property<DateTime>("WyliczOd")
                    .HasColumnType("datetime");

                b.Property<int>("Wysylac")
                    .HasColumnType("int");

                b.Property<bool>("ZNR")
                    .HasColumnType("bit");

                b.Property<bool>("ZapisaninrBool")
                    .HasColumnType("bit");

                b.Property<decimal>("potrzebaZapisaniaNrBool")
                    .HasColumnType("decimal(18,0)");

                b.HasKey("Id");

                // The composite index has Oznaczenie first, so it serves lookups by Oznaczenie
                // alone or by both columns, but not a seek on potrzebaZapisaniaNrBool alone.
                b.HasIndex("Oznaczenie", "potrzebaZapisaniaNrBool");

                b.ToTable("WEM_SPRAWA");
            });

            // Participants are keyed by (Sprawa_Id, Lp). DNR is nullable and Telefony is a single
            // varchar(90) column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<decimal>("Sprawa_Id")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("Lp")
                    .HasColumnType("int");

                b.Property<int?>("DNR")
                    .HasColumnType("int");

                b.Property<int>("Rodzaj")
                    .HasColumnType("int");

                b.Property<string>("Telefony")
                    .HasColumnType("varchar(90)");

                b.Property<bool>("ZawieszonaWindykacja")
                    .HasColumnType("bit");

                b.HasKey("Sprawa_Id", "Lp");

                b.ToTable("WEM_UCZESTNIK");
            });

            // From here on, each block adds foreign keys to the entities declared above. ExtColumn
            // gets a required Table navigation, and deleting an ExtTable row deletes its ExtColumn
            // rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                    .WithMany()
                    .HasForeignKey("id_Table")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Table");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Token", null)
                    .WithMany()
                    .HasForeignKey("id_DataType", "id_Row", "id_Update")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", null)
                    .WithMany()
                    .HasForeignKey("id_Row", "id_Update")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                    .WithMany()
                    .HasForeignKey("id_Value", "id_Column", "id_Update")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // The link is required and cascading, so a notification cannot exist without its
            // OgnivoWyslanePismoDluznik row and is deleted along with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "Entity")
                    .WithMany()
                    .HasForeignKey("EntityID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Entity");
            });

            // The dependent's own ID serves as the foreign key, so each row's ID has to equal the
            // ID of an existing OgnivoNotification.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", "Entity")
                    .WithMany()
                    .HasForeignKey("ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Entity");
            });

            // Many responses may point at one sent letter through WysPismaID, and they are deleted
            // with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Entity")
                    .WithMany()
                    .HasForeignKey("WysPismaID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Entity");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                // Deleting a sent letter removes its debtor links, which then cascade on to their
                // notifications.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Entity")
                    .WithMany()
                    .HasForeignKey("WysPismaID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Entity");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                // As with OgnivoRachunekBankowyDluznika, the row's own ID is the foreign key, here
                // to OgnivoWyslanePismo.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Entity")
                    .WithMany()
                    .HasForeignKey("ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Entity");
            });

            // The HistoriaWiadomosci relationships are set up by BuildHistoriaWiadomosciRelations,
            // which is passed in as the builder callback.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);

            // This block and the four after it each make Sprawa_Id a required, cascading link to
            // Sprawa with a Sprawa navigation.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("Sprawa_Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Sprawa");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("Sprawa_Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Sprawa");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("Sprawa_Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Sprawa");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("Sprawa_Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Sprawa");
            });

            // Unlike the other four Sprawa dependents, Uczestnik declares no separate Sprawa_Id
            // index; its key already starts with Sprawa_Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("Sprawa_Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Sprawa");
            });
#pragma warning restore 612, 618
        }
    }
}
