/*
 * Describes one Entity Framework Core migration for SQL Server. Up adds a non-null boolean
 * IsResponse column to pp.ScpPRecord, and Down removes it again. BuildTargetModel rebuilds the
 * whole model as it stands after this step, spanning the epu, hst, lnc, ogn, pp, shr and sms
 * schemas. Each entity type is named by its full type string rather than a CLR type. Its scalar
 * properties, keys, indexes and tables are declared first. Relationships between entity types are
 * added in a second pass near the end of the method.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	/// <summary>
	/// The attributes tie this migration to MssqlIxnoriaContext and give it its ordering
	/// identifier. Migrations are applied in the order of the identifier's timestamp prefix.
	/// </summary>
	[DbContext(typeof(MssqlIxnoriaContext))]
	[Migration("20230201064409_UpdatePPPrzesylkaStructure_2")]
	public class UpdatePPPrzesylkaStructure_2 : Migration
	{
		/// <summary>
		/// Runs when this migration is applied. Its single column addition matches the IsResponse
		/// property that BuildTargetModel declares on PPPrzesylka, which maps to ScpPRecord.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// The column is NOT NULL, so the default value is required. SQL Server fills every
			// existing row with false when the column is added. Without a default, adding a NOT
			// NULL column to a table that already holds rows would fail.
			migrationBuilder.AddColumn<bool>(name: "IsResponse", table: "ScpPRecord", schema: "pp", nullable: false, defaultValue: false);
		}

		/// <summary>
		/// Runs when the database is reverted to the migration before this one. It undoes Up
		/// exactly and touches no other table.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Dropping the column discards every stored IsResponse value. Running Up again brings
			// the column back, but every row then starts at false.
			migrationBuilder.DropColumn(name: "IsResponse", table: "ScpPRecord", schema: "pp");
		}

		/// <summary>
		/// Declares the full model EF Core associates with this migration as its target state. It
		/// is built from string-named entity types. Every table, key and index listed here must
		/// agree with what Up leaves in the database.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			// IdentityColumn sets the model-wide strategy, so integer and short keys marked with
			// it become SQL Server IDENTITY columns. An identifier length of 128 is the SQL Server
			// limit for object names.
			modelBuilder.HasAnnotation("ProductVersion", "3.1.0").HasAnnotation("Relational:MaxIdentifierLength", 128)
				.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

			// Adnotacje lives in the epu schema. Its non-nullable DateTime and int properties
			// become NOT NULL columns. Strings marked IsRequired are NOT NULL nvarchar(max),
			// because no length is given.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("Dtd");
				b.Property<DateTime>("DtR");
				b.Property<DateTime>("DtU");
				b.Property<int>("Id_sL");
				b.Property<string>("Osob").IsRequired();
				// No column type is set for this decimal, so the SQL Server provider falls back to
				// its default precision and scale of decimal(18,2).
				b.Property<decimal>("PE");
				b.Property<string>("Txt").IsRequired();
				b.Property<int>("UIDp");
				b.Property<int>("UIDr");
				b.Property<int>("UIDu");
				b.Property<string>("mrkD").IsRequired();
				b.Property<int>("status");
				b.HasKey("Id");
				// This plain index on the Id_sL column speeds up lookups by that value. It does
				// not enforce uniqueness.
				b.HasIndex("Id_sL");
				b.HasIndex("Osob");
				b.ToTable("Adnotacje", "epu");
			});
			
			// KodyKlauzul also lives in epu. Most of its strings have no IsRequired and so stay
			// nullable. The Kurator columns are the only ones with a length limit.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				// A database default paired with ValueGeneratedOnAdd means EF Core omits this
				// column on insert while the property holds the CLR default of false. For example,
				// a new row saved with false ends up true in the database, and only an explicit
				// true is sent.
				b.Property<bool>("DomyslneDlaSadu").ValueGeneratedOnAdd().HasDefaultValue(true);

				// The database default here is false, which equals the CLR default. An omitted
				// value and an explicit false therefore give the same stored result.
				b.Property<bool>("DomyslneDlaWierzyciela").ValueGeneratedOnAdd().HasDefaultValue(false);

				b.Property<DateTime>("DtR");

				// DtU and DtWyl are nullable dates, while DtR and Dtd just below are NOT NULL. A
				// row may therefore exist without an update time or the other optional date.
				b.Property<DateTime?>("DtU");

				b.Property<DateTime?>("DtWyl");

				b.Property<DateTime>("Dtd");

				b.Property<string>("Kod");

				b.Property<string>("Kod2");

				b.Property<string>("Klasa");

				b.Property<string>("KoniecOkresuMonitorowania");

				b.Property<string>("KooficjentOstatecznyInflacji");

				b.Property<string>("KooficjentTymczasowyInflacji");

				b.Property<int>("Id_sL");

				b.Property<bool>("Komu");

				// HasMaxLength(20) makes this column nvarchar(20). SQL Server rejects a longer
				// value when SaveChanges runs, instead of storing a shortened copy. The same limit
				// applies to the three Kurator columns that follow.
				b.Property<string>("Kurator").HasMaxLength(20);

				b.Property<string>("KuratorKoordynator").HasMaxLength(20);

				b.Property<string>("KuratorOpiekun").HasMaxLength(20);

				b.Property<string>("KuratorWspolny").HasMaxLength(20);

				b.Property<bool>("MoznaUzyc");

				b.Property<bool>("PoczatekOkresuMonitorowania");

				b.Property<string>("PodstawaKoncaPostepowaniaZInflacji");

				b.Property<bool>("PotrzebaUzupelnienia");

				b.Property<bool>("PrzywrocenieObrotuBezZgody");

				b.Property<bool>("RozpoczecieSplatUpl");

				// UIDR and UIDU are long, so they map to bigint. The similarly named UIDp, UIDr
				// and UIDu in Adnotacje are int.
				b.Property<long>("UIDR");

				b.Property<long>("UIDU");

				b.Property<string>("Uwagi");

				b.Property<string>("Wzor1");

				b.Property<string>("Wzor2");

				b.Property<string>("Wzor3");

				// Wzor4 is the only one of the four Wzor columns that is NOT NULL. An insert that
				// leaves it null fails, while Wzor1 to Wzor3 accept null.
				b.Property<string>("Wzor4")
					.IsRequired();

				b.Property<int>("ile");

				b.Property<string>("mrkD");

				b.Property<string>("nazwa");

				b.Property<string>("uwaga_wew");

				b.HasKey("Id");

				b.HasIndex("Id_sL");

				b.ToTable("KodyKlauzul", "epu");
			});
			
			// SprawyBlokowane in epu carries a NOT NULL DataPrzelozenia and DtR next to several
			// nullable dates. Its two indexes are on Id_sL and UIDu.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("DataPrzelozenia");
				b.Property<DateTime?>("Dtd");
				b.Property<DateTime?>("DtU");
				b.Property<DateTime?>("DtWyl");
				b.Property<DateTime>("DtR");
				b.Property<DateTime?>("DtOd");
				b.Property<DateTime?>("DtDo");
				b.Property<int>("Id_sL");
				// Osob is required and limited to 20 characters, so both null values and values of
				// 21 or more characters fail when SaveChanges runs.
				b.Property<string>("Osob").IsRequired().HasMaxLength(20);
				b.Property<int>("Status");
				b.Property<string>("Txt").IsRequired();
				b.Property<string>("Powod").IsRequired();
				b.Property<int>("UIDu");
				b.Property<int>("UIDus");
				b.Property<string>("mrkD").IsRequired();
				// Wersja is an ordinary bigint column. It is not configured as a concurrency
				// token, so EF Core does not check it when updating.
				b.Property<long>("Wersja");

				b.HasKey("Id");
				b.HasIndex("Id_sL");
				b.HasIndex("UIDu");
				b.ToTable("SprawyBlokowane", "epu");
			});

			// Wierzyciele in epu combines fixed-length identifier columns with a uniquely indexed
			// integer column.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele",delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<DateTime>("DtR");
				b.Property<int>("NbpWlaczonyIndeksInflacji");
				b.Property<int>("RodzajOsobyId");
				// IsFixedLength together with HasMaxLength(10) makes this column nchar(10). SQL
				// Server pads shorter values with spaces. For example, an 8-character value is
				// read back with two trailing spaces. Pesel below is nchar(11) in the same way.
				b.Property<string>("Nip").IsFixedLength().HasMaxLength(10);

				b.Property<string>("Pesel").IsFixedLength().HasMaxLength(11);

				// UpadloscKoniec is variable length, unlike the two columns above. Values up to 14
				// characters are stored without padding.
				b.Property<string>("UpadloscKoniec").HasMaxLength(14);

				b.HasKey("Id");

				// IsUnique turns this into a unique index. Two rows with the same
				// NbpWlaczonyIndeksInflacji value make the second insert fail with a database
				// error.
				b.HasIndex("NbpWlaczonyIndeksInflacji").IsUnique();
				b.ToTable("Wierzyciele", "epu");
			});

			// DataType opens the hst group of tables. These are linked through short keys that
			// become smallint IDENTITY columns, whose largest value is 32767.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", delegate(EntityTypeBuilder b)
			{
				b.Property<short>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				// The explicit column type replaces the default nvarchar(max). Descriptions longer
				// than 64 characters are rejected by SQL Server.
				b.Property<string>("Description").IsRequired().HasColumnName("Description").HasColumnType("nvarchar(64)");

				// A byte property maps to tinyint, so Length can hold only 0 through 255.
				b.Property<byte>("Length").HasColumnName("Length");

				b.HasKey("Id");

				b.ToTable("DataTypes", "hst");
			});

			// ExtColumn rows each point at one DataType and one ExtTable through the two short
			// foreign keys indexed below. The relationships themselves are configured in the
			// second pass.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", delegate(EntityTypeBuilder b)
			{
				b.Property<short>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<short>("DataTypeId").HasColumnName("DataTypeId");

				// The property and column are both spelled ParrentTableId. Any raw SQL or later
				// mapping must use that exact spelling.
				b.Property<short>("ParrentTableId").HasColumnName("ParrentTableId");

				b.Property<string>("Name").IsRequired().HasColumnName("Name").HasColumnType("nvarchar(128)");

				b.HasKey("Id");

				b.HasIndex("DataTypeId");

				b.HasIndex("ParrentTableId");

				b.ToTable("ExtColumns", "hst");
			});

			// ExtDbVersion holds only a key and one int column. RecordInsert and RecordUpdate
			// refer to it through ExtDbVersionId.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion",delegate(EntityTypeBuilder b)
			{
				b.Property<short>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<int>("CompareGeneratorVersion").HasColumnName("CompareGeneratorVersion");

				b.HasKey("Id");
				b.ToTable("ExtDbVersions", "hst");
			});
			
			// ExtTable is the parent of ExtColumn, RecordInsert and RecordUpdate. Group is a
			// tinyint limited to 0 through 255.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", delegate(EntityTypeBuilder b)
			{
				b.Property<short>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<string>("Name").IsRequired().HasColumnName("Name").HasColumnType("nvarchar(128)");
				b.Property<byte>("Group");

				b.HasKey("Id");
				b.ToTable("ExtTables", "hst");
			});

			// RecordInsert has two foreign keys, to ExtDbVersion and ExtTable, plus a NOT NULL
			// TableName stored as nvarchar(max).
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<DateTime>("DateTime").HasColumnName("DateTime");

				b.Property<short>("ExtDbVersionId").HasColumnName("ExtDbVersionId");

				b.Property<short>("ExtTableId").HasColumnName("ExtTableId");

				// RecordId is nullable, and RecordIdGuid below has no IsRequired. A row may
				// therefore carry either form of identifier, or neither.
				b.Property<int?>("RecordId").HasColumnName("RecordId");

				b.Property<bool>("IsDeleted").HasColumnName("IsDeleted");

				b.Property<int>("RecordType").HasColumnName("RecordType");

				// There is no HasColumnName here, but by convention the column name still equals
				// the property name, RecordVersion.
				b.Property<int?>("RecordVersion");

				b.Property<string>("RecordIdGuid").HasColumnName("RecordIdGuid").HasColumnType("nvarchar(50)");

				b.Property<string>("TableName").IsRequired().HasColumnName("TableName");

				b.HasKey("Id");

				b.HasIndex("ExtDbVersionId");

				b.HasIndex("ExtTableId");

				b.ToTable("RecordInserts", "hst");
			});
			
			// RecordUpdate resembles RecordInsert, but its integer identifier column is named
			// RecordIdInt and it adds a tinyint ChangeType. ValueUpdate rows hang off it through
			// RecordUpdateId.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<byte>("ChangeType").HasColumnName("ChangeType");

				b.Property<DateTime>("DateTime").HasColumnName("DateTime");

				b.Property<short>("ExtDbVersionId").HasColumnName("ExtDbVersionId");

				b.Property<int?>("RecordIdInt").HasColumnName("RecordIdInt");

				b.Property<int>("RecordType").HasColumnName("RecordType");

				b.Property<int?>("RecordVersion").HasColumnName("RecordVersion");

				b.Property<string>("RecordIdGuid").HasColumnName("RecordIdGuid").HasColumnType("nvarchar(50)");

				b.Property<short>("ExtTableId").HasColumnName("ExtTableId");

				b.HasKey("Id");
				b.HasIndex("ExtDbVersionId");
				b.HasIndex("ExtTableId");
				b.ToTable("RecordUpdates", "hst");
			});
			
			// ValueUpdate stores one changed column per row. It keeps the old and new values as
			// nullable nvarchar(max) text and links to ExtColumn and RecordUpdate.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<short>("ExtColumnId").HasColumnName("ExtColumnId");

				b.Property<string>("NewValueAsString").HasColumnName("NewValueAsString");

				b.Property<string>("OldValueAsString").HasColumnName("OldValueAsString");

				b.Property<int>("RecordUpdateId").HasColumnName("RecordUpdateId");

				b.HasKey("Id");

				b.HasIndex("ExtColumnId");

				b.HasIndex("RecordUpdateId");

				b.ToTable("ValueUpdates", "hst");
			});
			
			// ConfigurationState in the lnc schema stores TimeStamp as a plain DateTime column. It
			// is not a rowversion, so the database does not change it on update.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<DateTime>("TimeStamp").HasColumnName("TimeStamp");

				b.Property<int>("UdtId").HasColumnName("UdtId");

				b.Property<int>("ProcessId").HasColumnName("ProcessId");

				b.HasKey("Id");

				b.ToTable("ConfigurationState", "lnc");
			});
			
			// Icon keeps the image bytes in a required byte array column, which maps to
			// varbinary(max) and holds no size limit.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id")
					.ValueGeneratedOnAdd()
					.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<string>("Name")
					.IsRequired()
					.HasColumnName("Name");

				b.Property<byte[]>("Image")
					.IsRequired()
					.HasColumnName("Image");

				b.Property<DateTime>("TimeStamp")
					.HasColumnName("TimeStamp");

				b.HasKey("Id");

				b.ToTable("Icon", "lnc");
			});
			
			// Process uses a Guid key with no identity annotation. EF Core generates the value on
			// the client when the key is left empty at insert. The same pattern holds for the
			// other Guid-keyed tables below.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process",delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();

				b.Property<string>("Json")
					.IsRequired()
					.HasColumnName("Json");

				b.Property<DateTime>("TimeStamp")
					.HasColumnName("TimeStamp");

				// LauncherId is a NOT NULL Guid with no index and no relationship configured in
				// this model.
				b.Property<Guid>("LauncherId")
					.HasColumnName("LauncherId");

				b.Property<int>("Mode")
					.HasColumnName("Mode");

				b.Property<string>("Name")
					.IsRequired()
					.HasColumnName("Name");

				b.HasKey("Id");

				b.ToTable("Process", "lnc");
			});

			// Token has only nullable UserName and Value strings besides its identity key, so rows
			// with both empty are accepted.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

				b.Property<string>("UserName");

				b.Property<string>("Value");

				b.HasKey("Id");

				b.ToTable("Token", "lnc");
			});
			
			// OgnivoNotification is the first of the ogn tables. Most of them hang off
			// OgnivoWyslanePismo through an indexed Guid foreign key.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("OgnivoDeliveryDateTime");
				b.Property<DateTime>("SendDateTime");
				b.Property<int>("Status");
				// Digest is required, while Message may be null.
				b.Property<string>("Digest").IsRequired();
				b.Property<string>("Message");
				b.Property<Guid>("OgnivoWyslanePismoId");
				b.HasKey("Id");
				b.HasIndex("OgnivoWyslanePismoId");
				b.ToTable("OgnivoNotifications", "ogn");
			});
			
			// OgnivoRachunekBankowy is a parent shared by OgnivoRachunekBankowyDluznika and
			// OgnivoZajetyRachunek.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<string>("NazwaBanku").IsRequired();
				b.Property<string>("NumerIban").IsRequired();
				b.HasKey("Id");
				// The unique index allows at most one row per NumerIban value. Inserting a second
				// account with the same IBAN text fails in the database.
				b.HasIndex("NumerIban").IsUnique();
				b.ToTable("OgnivoRachunkiBankowe", "ogn");
			});

			// This table joins a debtor row of a sent pismo to a bank account. It has one foreign
			// key to each and two int status columns.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<Guid>("OgnivoRachunekBankowyId");
				b.Property<int>("OgnivoStatus");
				b.Property<Guid>("OgnivoWyslanePismoDluznikId");
				b.Property<int>("StatusAdnotacji");
				b.HasKey("Id");
				b.HasIndex("OgnivoRachunekBankowyId");
				b.HasIndex("OgnivoWyslanePismoDluznikId");
				b.ToTable("OgnivoRachunkiBankoweDluznikow", "ogn");
			});
			
			// OgnivoResponse records a response with its time, digest, transaction type and a
			// smallint error code.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<DateTime>("ResponseDateTime");
				b.Property<string>("Digest").IsRequired();
				b.Property<string>("ErrorMessage");
				// The foreign key is nullable, so this relationship is optional. A response may be
				// stored without being linked to any OgnivoWyslanePismo.
				b.Property<Guid?>("OgnivoWyslanePismoId");
				b.Property<string>("TransactionType").IsRequired();
				b.Property<short>("ErrorCode");
				b.HasKey("Id");
				b.HasIndex("OgnivoWyslanePismoId");
				b.ToTable("OgnivoResponses", "ogn");
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<DateTime>("Dtd");
				b.HasKey("Id");
				b.ToTable("OgnivoSprawdzoneOdpowiedzi", "ogn");
			});

			// OgnivoWyslanePismo is the central ogn table. Notifications, responses, debtors,
			// content rows and seized accounts all reference it.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<DateTime>("DataPrzetworzenia");
				b.Property<long>("IdDokumentu");
				b.Property<Guid>("UIDPismaDoWyslania");
				b.Property<int>("Rodzaj");
				// Kwota is nullable and has no explicit column type, so it takes the provider's
				// default decimal(18,2).
				b.Property<decimal?>("Kwota");
				b.Property<string>("Digest");
				b.Property<int>("Status");
				b.HasKey("Id");
				// Each UIDPismaDoWyslania value may appear only once. A second pismo carrying the
				// same value is rejected by the unique index.
				b.HasIndex("UIDPismaDoWyslania").IsUnique();
				b.ToTable("OgnivoWyslanePisma", "ogn");
			});
			
			// Debtor rows for a sent pismo have two required strings, Miasto and
			// NumerIdentyfikacyjny. The remaining strings are nullable.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik",
				delegate(EntityTypeBuilder b)
				{
					b.Property<Guid>("Id").ValueGeneratedOnAdd();

					b.Property<DateTime>("DataModyfikacji");

					b.Property<DateTime>("DataUrodzenia");

					b.Property<int>("HasieEwidencyjnaLiczba");

					b.Property<int>("OpiekaPrawna");

					b.Property<Guid>("OgnivoWyslanePismoId");

					b.Property<string>("Adres");

					b.Property<string>("Miasto").IsRequired();

					b.Property<string>("NumerIdentyfikacyjny").IsRequired();

					b.Property<string>("NazwaBanku");

					b.Property<string>("Swift");

					b.Property<string>("TypOsoby");

					b.HasKey("Id");

					b.HasIndex("OgnivoWyslanePismoId");

					b.ToTable("OgnivoWyslanePismaDluznicy", "ogn");
				});
			
			// Content rows store one required text value per smallint Atrybut and belong to one
			// pismo.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();

				b.Property<DateTime>("DataModyfikacji");

				b.Property<Guid>("OgnivoWyslanePismoId");

				b.Property<string>("Wartosc").IsRequired();

				b.Property<short>("Atrybut");

				b.HasKey("Id");

				b.HasIndex("OgnivoWyslanePismoId");

				b.ToTable("OgnivoPismaTresci", "ogn");
			});
			
			// OgnivoZajetyRachunek links a pismo to a bank account. It sits in table
			// OgnivoZajeteRachunku, whose name differs from the entity name.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<Guid>("OgnivoRachunekBankowyId");
				b.Property<Guid>("OgnivoWyslanePismoId");
				b.HasKey("Id");
				b.HasIndex("OgnivoRachunekBankowyId");
				b.HasIndex("OgnivoWyslanePismoId");
				b.ToTable("OgnivoZajeteRachunku", "ogn");
			});

			// PPPrzesylka maps to table ScpPRecord in the pp schema, which is the table that Up
			// and Down alter. Its rows belong to a PPSesja through PPSesjaId.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPPrzesylka", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<bool>("Anulowana");
				b.Property<DateTime>("DataUtworzenia");
				// This property is the model side of the column added in Up. It is non-nullable
				// here as well, which matches the NOT NULL column.
				b.Property<bool>("IsResponse");
				b.Property<DateTime?>("DataDoreczenia");
				b.Property<DateTime?>("DataNadania");
				b.Property<DateTime?>("DataOdbioru");
				b.Property<DateTime?>("DataSprawdzenia");
				b.Property<DateTime?>("DataZwrotu");
				b.Property<int>("LiczbaProb");
				// KodOdpowiedzi and Oplata are nullable, unlike LiczbaProb. Oplata falls back to
				// decimal(18,2) because no column type is set.
				b.Property<int?>("KodOdpowiedzi");
				b.Property<decimal?>("Oplata");
				b.Property<string>("Adres");
				b.Property<string>("Adresat");
				// NumerNadania is required but has no index. The database therefore does not
				// reject two shipments with the same value.
				b.Property<string>("NumerNadania").IsRequired();
				b.Property<Guid>("PPSesjaId");
				b.Property<string>("Sygnatura");
				b.Property<int>("Status");
				b.Property<string>("Uwagi");
				b.HasKey("Id");
				b.HasIndex("PPSesjaId");
				b.ToTable("ScpPRecord", "pp");
			});

			// PPSesja owns its shipments. LiczbaPrzesylek is a stored int, not something derived
			// from the related rows by this configuration.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPSesja", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataUtworzenia");
				b.Property<DateTime?>("DataZakonczenia");
				b.Property<int>("LiczbaPrzesylek");
				b.Property<int>("Status");
				b.Property<int>("Typ");
				b.Property<string>("Nazwa").IsRequired();
				b.Property<string>("Uzytkownik").IsRequired();
				b.HasKey("Id");
				b.ToTable("PPSesje", "pp");
			});

			// Each PPZdarzenie belongs to one shipment through the indexed PPPrzesylkaId.
			// PPZdarzenieTypId is a smallint column with no relationship configured in this model.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPZdarzenie", delegate(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd();
				b.Property<DateTime>("DataModyfikacji");
				b.Property<DateTime>("DataZdarzenia");
				b.Property<short>("PPZdarzenieTypId");
				b.Property<Guid>("PPPrzesylkaId");
				b.Property<string>("Opis");
				b.Property<string>("Placowka");
				b.HasKey("Id");
				b.HasIndex("PPPrzesylkaId");
				b.ToTable("PPZdarzenia", "pp");
			});

			// PPZdarzenieTyp uses a smallint identity key but also ships with seeded rows whose
			// keys are fixed.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPZdarzenieTyp", delegate(EntityTypeBuilder b)
			{
				b.Property<short>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("DataUtworzenia");
				b.Property<string>("Kod").IsRequired();
				b.Property<string>("Opis").IsRequired();
				b.Property<bool>("Koncowy");
				b.HasKey("Id");
				b.ToTable("PPZdarzeniaTypy", "pp");

				// HasData seed rows must supply every key explicitly, which is why Id is given
				// even though it is an identity column. Each Id is cast to short to match the key
				// property. EF Core compares these rows with the next model and turns any change
				// into insert, update or delete operations. Koncowy marks some of the 47 seeded
				// types as final and others not.
				b.HasData(
					new { Id = (short)1, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD01", Opis = "Opis 01", Koncowy = true },
					new { Id = (short)2, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD02", Opis = "Opis 02", Koncowy = false },
					new { Id = (short)3, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD03", Opis = "Opis 03", Koncowy = false },
					new { Id = (short)4, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD04", Opis = "Opis 04", Koncowy = false },
					new { Id = (short)5, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD05", Opis = "Opis 05", Koncowy = false },
					new { Id = (short)6, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD06", Opis = "Opis 06", Koncowy = false },
					new { Id = (short)7, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD07", Opis = "Opis 07", Koncowy = false },
					new { Id = (short)8, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD08", Opis = "Opis 08", Koncowy = false },
					new { Id = (short)9, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD09", Opis = "Opis 09", Koncowy = false },
					new { Id = (short)10, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD10", Opis = "Opis 10", Koncowy = false },
					new { Id = (short)11, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD11", Opis = "Opis 11", Koncowy = false },
					new { Id = (short)12, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD12", Opis = "Opis 12", Koncowy = true },
					new { Id = (short)13, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD13", Opis = "Opis 13", Koncowy = true },
					new { Id = (short)14, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD14", Opis = "Opis 14", Koncowy = true },
					new { Id = (short)15, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD15", Opis = "Opis 15", Koncowy = true },
					new { Id = (short)16, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD16", Opis = "Opis 16", Koncowy = false },
					new { Id = (short)17, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD17", Opis = "Opis 17", Koncowy = false },
					new { Id = (short)18, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD18", Opis = "Opis 18", Koncowy = false },
					new { Id = (short)19, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD19", Opis = "Opis 19", Koncowy = true },
					new { Id = (short)20, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD20", Opis = "Opis 20", Koncowy = true },
					new { Id = (short)21, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD21", Opis = "Opis 21", Koncowy = false },
					new { Id = (short)22, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD22", Opis = "Opis 22", Koncowy = false },
					new { Id = (short)23, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD23", Opis = "Opis 23", Koncowy = true },
					new { Id = (short)24, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD24", Opis = "Opis 24", Koncowy = false },
					new { Id = (short)25, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD25", Opis = "Opis 25", Koncowy = false },
					new { Id = (short)26, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD26", Opis = "Opis 26", Koncowy = true },
					new { Id = (short)27, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD27", Opis = "Opis 27", Koncowy = true },
					new { Id = (short)28, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD28", Opis = "Opis 28", Koncowy = true },
					new { Id = (short)29, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD29", Opis = "Opis 29", Koncowy = true },
					new { Id = (short)30, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD30", Opis = "Opis 30", Koncowy = true },
					new { Id = (short)31, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD31", Opis = "Opis 31", Koncowy = true },
					new { Id = (short)32, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD32", Opis = "Opis 32", Koncowy = false },
					new { Id = (short)33, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD33", Opis = "Opis 33", Koncowy = false },
					new { Id = (short)34, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD34", Opis = "Opis 34", Koncowy = true },
					new { Id = (short)35, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD35", Opis = "Opis 35", Koncowy = true },
					new { Id = (short)36, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD36", Opis = "Opis 36", Koncowy = true },
					new { Id = (short)37, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD37", Opis = "Opis 37", Koncowy = false },
					new { Id = (short)38, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD38", Opis = "Opis 38", Koncowy = false },
					new { Id = (short)39, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD39", Opis = "Opis 39", Koncowy = true },
					new { Id = (short)40, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD40", Opis = "Opis 40", Koncowy = true },
					new { Id = (short)41, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD41", Opis = "Opis 41", Koncowy = true },
					new { Id = (short)42, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD42", Opis = "Opis 42", Koncowy = false },
					new { Id = (short)43, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD43", Opis = "Opis 43", Koncowy = true },
					new { Id = (short)44, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD44", Opis = "Opis 44", Koncowy = false },
					new { Id = (short)45, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD45", Opis = "Opis 45", Koncowy = true },
					new { Id = (short)46, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD46", Opis = "Opis 46", Koncowy = false },
					new { Id = (short)47, DataUtworzenia = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "KOD47", Opis = "Opis 47", Koncowy = true });
			});

			// Configuration in the shr schema maps its properties to columns whose names differ
			// from the property names.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// Json is stored in a column named JSON. Raw SQL must use the column name.
				b.Property<string>("Json").IsRequired().HasColumnName("JSON");
				// ObjectType is stored in a column named NAME, so SQL that filters on the object
				// type must refer to NAME.
				b.Property<string>("ObjectType").IsRequired().HasColumnName("NAME");
				b.HasKey("Id");
				b.ToTable("Configuration", "shr");
			});

			// HistoriaWiadomosci in the sms schema links each message record to a phone number and
			// a Rata.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("OstatniaProba");
				b.Property<int>("IloscProb");
				b.Property<int>("NumerTelefonuId");
				b.Property<int>("RataId").HasMaxLength(20);
				// Id_zew is required, so a history row cannot be saved before it has this value.
				b.Property<string>("Id_zew").IsRequired();
				b.HasKey("Id");
				b.HasIndex("NumerTelefonuId");
				b.HasIndex("RataId");
				b.ToTable("HistoriaWiadomosci", "sms");
			});

			// NumerTelefonu belongs to one Uczestnik. Telefon is required and limited to 20
			// characters.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<bool>("MuszaMiecNrTel");
				b.Property<int>("UczestnikId");
				b.Property<string>("Telefon").IsRequired().HasMaxLength(20);
				b.HasKey("Id");
				b.HasIndex("UczestnikId");
				b.ToTable("NumeryTelefonow", "sms");
			});
			
			// ObsluzonyDzien has no surrogate key. Its key is the Dtd column itself.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", delegate(EntityTypeBuilder b)
			{
				// The date column type keeps only the calendar day. Since Dtd is also the key, at
				// most one row can exist per day. For example, two values on the same day but at
				// different hours map to the same key.
				b.Property<DateTime>("Dtd").HasColumnType("date");
				b.Property<DateTime>("DataObsluzenia");
				b.Property<bool>("Zakonczony");
				b.HasKey("Dtd");
				b.ToTable("ObsluzoneDni", "sms");
			});
			
			// OkresMonitorowania belongs to one Rata. It has nullable end and reference times and
			// a NOT NULL Modified time.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime?>("KoniecOkresuMonitorowania");
				b.Property<DateTime>("Modified");
				b.Property<DateTime?>("ReferenceTime");
				// decimal(18,2) keeps two fractional digits, so SQL Server rounds 10.005 to 10.01
				// when storing it. At most 16 digits fit before the decimal point.
				b.Property<decimal>("Kwota").HasColumnType("decimal(18,2)");
				b.Property<int>("KodBleduId");
				b.Property<int>("RataId");
				b.HasKey("Id");
				b.HasIndex("RataId");
				b.ToTable("OkresMonitorowania", "sms");
			});
			
			// OkresPozaMonitorowaniem is a Rata-owned span with NOT NULL Started and End times. No
			// constraint ties the order of the two times.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("End");
				b.Property<DateTime>("Started");
				b.Property<decimal>("Kwota").HasColumnType("decimal(18,2)");
				b.Property<int>("RataId");
				b.HasKey("Id");
				b.HasIndex("RataId");
				b.ToTable("OkresPozaMonitorowaniem", "sms");
			});
			
			// Rata belongs to one Uczestnik and is the parent of message history and of both kinds
			// of monitoring periods.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// This database default of 0 equals the CLR default. An insert that leaves Numer
				// at 0 and one that sets it to 0 store the same value. The same holds for
				// IdSaldaWPrzypadkuPrzypadajacych below.
				b.Property<int>("Numer").ValueGeneratedOnAdd().HasDefaultValue(0);
				b.Property<DateTime>("DataPlatnosci");
				b.Property<DateTime>("DataUtworzenia");
				b.Property<DateTime>("DataWymagalnosci");
				b.Property<DateTime?>("ModificationTime");
				b.Property<int>("UczestnikId");
				b.Property<int>("IdSaldaWPrzypadkuPrzypadajacych").ValueGeneratedOnAdd().HasDefaultValue(0);
				b.Property<string>("IdZalegloscis");
				b.Property<decimal>("Kwota").HasColumnType("decimal(18,2)");
				b.HasKey("Id");
				b.HasIndex("UczestnikId");
				b.ToTable("Raty", "sms");
			});
			
			// Sprawa is the top of the sms hierarchy. Uczestnik rows reference it, and Rata and
			// NumerTelefonu rows in turn reference Uczestnik.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<int>("LiczbaRat");
				b.Property<int>("NrWierzyciela");
				b.Property<int>("Status");
				b.Property<int>("UstalonaSesjaId");
				b.Property<int>("Rok").HasMaxLength(5);
				b.HasKey("Id");
				b.ToTable("Sprawy", "sms");
			});
			
			// Uczestnik has a required Nazwa of up to 100 characters. Nip and Pesel are nullable
			// and are not fixed length here, unlike in Wierzyciele.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", delegate(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<int>("NumerWierzyciela");
				b.Property<int>("Rola");
				b.Property<string>("Nip").HasMaxLength(10);
				b.Property<string>("Nazwa").IsRequired().HasMaxLength(100);
				b.Property<string>("Pesel").HasMaxLength(11);
				b.Property<int>("SprawaId");
				b.HasKey("Id");
				b.HasIndex("SprawaId");
				b.ToTable("Uczestnicy", "sms");
			});
			
			// The second pass starts here. It reopens entity types already declared above and adds
			// only their relationships.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", delegate(EntityTypeBuilder b)
			{
				// Each ExtColumn has one DataType and one parent ExtTable. The inverse collections
				// ExtColumns and Columns are on those principal types.
				b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType").WithMany("ExtColumns").HasForeignKey("DataTypeId");

				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ParrentTable").WithMany("Columns").HasForeignKey("ParrentTableId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", delegate(EntityTypeBuilder b)
			{
				// RecordInsert refers to both ExtDbVersion and ExtTable. Those principals expose
				// the inverse collections as RecordInserts.
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("RecordInserts").HasForeignKey("ExtDbVersionId");

				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("RecordInserts").HasForeignKey("ExtTableId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", delegate(EntityTypeBuilder b)
			{
				// RecordUpdate refers to the same two principals as RecordInsert, reached from
				// them through RecordUpdates collections.
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("RecordUpdates").HasForeignKey("ExtDbVersionId");

				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("RecordUpdates").HasForeignKey("ExtTableId");
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", delegate(EntityTypeBuilder b)
			{
				// A ValueUpdate names the column it changed and the RecordUpdate it belongs to.
				// RecordUpdate.ValueUpdates lists every changed value of one update.
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn").WithMany("ValueUpdates").HasForeignKey("ExtColumnId");

				b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate").WithMany("ValueUpdates").HasForeignKey("RecordUpdateId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", delegate(EntityTypeBuilder b)
			{
				// With cascade delete, removing an OgnivoWyslanePismo also deletes its
				// notifications in the database.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("Notifications").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", delegate(EntityTypeBuilder b)
			{
				// Both relationships cascade. Deleting either the debtor row or the bank account
				// removes these link rows.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik").WithMany("RachunkiBankowe").HasForeignKey("OgnivoWyslanePismoDluznikId").OnDelete(DeleteBehavior.Cascade);

				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("Dluznicy").HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", delegate(EntityTypeBuilder b)
			{
				// No OnDelete is given, and the foreign key is nullable. Responses therefore do
				// not take part in the cascade chain that the other pismo children have.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("OgnivoResponses").HasForeignKey("OgnivoWyslanePismoId");
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", delegate(EntityTypeBuilder b)
			{
				// Deleting a pismo removes its debtor rows. Through the cascade above, it also
				// removes those debtors' bank account links.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("Dluznicy").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", delegate(EntityTypeBuilder b)
			{
				// Content rows go away with their pismo.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("TrescPisma").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", delegate(EntityTypeBuilder b)
			{
				// A seized-account row is deleted when either its bank account or its pismo is
				// deleted.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("ZajeteRachunki").HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);

				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("ZajeteRachunki").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPPrzesylka", delegate(EntityTypeBuilder b)
			{
				// Deleting a PPSesja cascades to its shipments in ScpPRecord. Through the next
				// relationship, it also reaches their PPZdarzenie rows.
				b.HasOne("Ixnoria.Common.DAL.Models.PP.PPSesja", "PPSesja").WithMany("Przesylki").HasForeignKey("PPSesjaId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.PP.PPZdarzenie", delegate(EntityTypeBuilder b)
			{
				// Each event belongs to one shipment, which exposes the events as Zdarzenia, and
				// it is removed together with that shipment.
				b.HasOne("Ixnoria.Common.DAL.Models.PP.PPPrzesylka", "PPPrzesylka").WithMany("Zdarzenia").HasForeignKey("PPPrzesylkaId").OnDelete(DeleteBehavior.Cascade);
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", delegate(EntityTypeBuilder b)
			{
				// WithMany() with no argument leaves NumerTelefonu without a collection back to
				// its history rows. The link can only be navigated from HistoriaWiadomosci.
				// Deleting a phone number cascades to its history.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu").WithMany().HasForeignKey("NumerTelefonuId").OnDelete(DeleteBehavior.Cascade);

				// The Rata side exposes the history as Wiadomosci. No OnDelete is set on this
				// relationship.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("Wiadomosci").HasForeignKey("RataId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", delegate(EntityTypeBuilder b)
			{
				// Deleting a Uczestnik cascades to its phone numbers. There is no navigation
				// collection on Uczestnik for them.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik").WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade);
			});
			
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", delegate(EntityTypeBuilder b)
			{
				// Monitoring periods appear on Rata as OkresyMonitorowania. No delete behaviour is
				// given here.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("OkresyMonitorowania").HasForeignKey("RataId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", delegate(EntityTypeBuilder b)
			{
				// Periods outside monitoring appear on Rata as OkresyPozaMonitorowaniem.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("OkresyPozaMonitorowaniem").HasForeignKey("RataId");
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", delegate(EntityTypeBuilder b)
			{
				// Deleting a Uczestnik also cascades to its Rata rows, again without an inverse
				// collection.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik").WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", delegate(EntityTypeBuilder b)
			{
				// Deleting a Sprawa cascades to its Uczestnik rows. From there it reaches their
				// phone numbers, the phone numbers' history, and their Rata rows.
				b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa").WithMany().HasForeignKey("SprawaId").OnDelete(DeleteBehavior.Cascade);
			});
		}
	}
}
