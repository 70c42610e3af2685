/*
 * An Entity Framework Core migration for the SQL Server context that makes four string columns
 * required and removes a unique filtered index on WierzyciehListing. Up drops the index first and
 * then alters TypWierzyciela and Opcja on WierzyciehListing and Status on two Ognivo-related
 * tables. Down turns those four columns back to nullable and recreates the index last.
 * BuildTargetModel records the model as it stands after Up: EPU, history, launcher, Ognivo, shared
 * and SmartSMS entities and the relationships between them. EF Core's migrator calls Up or Down
 * when applying or reverting, and reads BuildTargetModel through the migration's TargetModel.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Binds the migration to MssqlIxnoriaContext, so only that context's migrator applies it, and
    /// gives it its ID. EF Core orders migrations by this ID and records it in the migrations
    /// history table once Up completes, which is how an applied migration is not run a second time.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20220912222553_UpdateIxnoriaOgnivoStructure_1")]
    public class UpdateIxnoriaOgnivoStructure_1 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Up must succeed on live data: each AlterColumn to nullable: false supplies a default
        /// value, so any existing row that still holds NULL in that column is filled before the
        /// column is tightened.
        /// </summary>
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Runs before any column change. Up never recreates this index, so once Up finishes
            // WierzyciehListing has no index enforcing uniqueness over IdSprawa, PESEL and
            // NazwaPelna; only Down puts it back. Dropping an index that does not exist raises an
            // error, so Up expects the index to be present, as Down leaves it.
            migrationBuilder.DropIndex(
                name: "IX_WierzyciehListing_IdOgnivoWyslanePismo",
                table: "WierzyciehListing");

            // Only nullability changes: the type stays nchar(5), fixed length, length 5. The old*
            // arguments record the column as it was, so the operation carries the full before and
            // after definition rather than just the difference.
            migrationBuilder.AlterColumn<string>(
                name: "TypWierzyciela",
                table: "WierzyciehListing",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: false,
                defaultValue: "",
                oldNullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);

            // Opcja is variable-length nvarchar(20), so no fixedLength or maxLength is passed; as
            // with TypWierzyciela, only the NULL flag changes, from allowed to not allowed.
            migrationBuilder.AlterColumn<string>(
                name: "Opcja",
                table: "WierzyciehListing",
                type: "nvarchar(20)",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldNullable: true);
            
            // No schema is given, so this targets OgnivoWyslanePismoComplex in the connection's
            // default schema, while the next step names the Ognivo schema explicitly. Both tables
            // hold a Status column, and each is tightened separately.
            migrationBuilder.AlterColumn<string>(
                name: "Status",
                table: "OgnivoWyslanePismoComplex",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: false,
                defaultValue: "",
                oldNullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);
            
            // Brings the database in line with the target model below, where
            // OgnivoWyslanePismo.Status is IsRequired; after this step the database rejects any
            // insert or update that sets Status to NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Status",
                schema: "Ognivo",
                table: "OgnivoWyslanePismo",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: false,
                defaultValue: "",
                oldNullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);
        }

        /// <summary>
        /// Reverts Up in the opposite order: the four columns become nullable again, then the index
        /// that Up dropped first is recreated last. No default is passed to any of these steps,
        /// since loosening a constraint needs no data filled in.
        /// </summary>
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Making a column nullable never fails on existing data. If NULLs are written after a
            // rollback, running Up again fills those rows with the default value.
            migrationBuilder.AlterColumn<string>(
                name: "TypWierzyciela",
                table: "WierzyciehListing",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);

            // oldNullable is omitted here, and the parameter's default is false, which matches the
            // state Up left Opcja in.
            migrationBuilder.AlterColumn<string>(
                name: "Opcja",
                table: "WierzyciehListing",
                type: "nvarchar(20)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)");
            
            // Allows NULL again in the default-schema OgnivoWyslanePismoComplex table. Rows that
            // Up filled with the default keep that value, since Down does not turn them back into
            // NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Status",
                table: "OgnivoWyslanePismoComplex",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);
            
            // Same rollback for the Ognivo-schema table. The target model below still shows Status
            // as required, because it describes the state after Up, not after Down.
            migrationBuilder.AlterColumn<string>(
                name: "Status",
                schema: "Ognivo",
                table: "OgnivoWyslanePismo",
                type: "nchar(5)",
                fixedLength: true,
                maxLength: 5,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nchar(5)",
                oldFixedLength: true);
            
            // Recreated only after the columns are loosened. The filter limits uniqueness to rows
            // where both PESEL and NazwaPelna are not NULL. Two rows with the same IdSprawa and
            // PESEL but a NULL NazwaPelna do not conflict; two rows sharing all three non-null
            // values do. Creating the index fails if rows written while it was absent already
            // break that rule, and Down stops at this step.
            migrationBuilder.CreateIndex(
                name: "IX_WierzyciehListing_IdOgnivoWyslanePismo",
                table: "WierzyciehListing",
                columns: new[] { "IdSprawa", "PESEL", "NazwaPelna" },
                unique: true,
                filter: "\"PESEL\" IS NOT NULL AND \"NazwaPelna\" IS NOT NULL");
        }

        /// <summary>
        /// Describes the model as it stands after Up, and EF Core builds the migration's
        /// TargetModel from it. Entities are named by string rather than by CLR type, so later
        /// edits to the model classes do not change this snapshot.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // Model-wide settings: SQL Server identifiers of up to 128 characters, and identity
            // columns as the value-generation strategy for integer keys.
            modelBuilder
            .HasAnnotation("ProductVersion", "7.0.0-rc.1.22427.8")
            .HasAnnotation("Relational:MaxIdentifierLength", 128)
            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Adnotacje in schema EPU. Every property is non-nullable, either through its CLR type
            // or through IsRequired, so a row needs a value in every column. The two indexes are
            // not unique.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                // Identity key: SQL Server assigns it on insert, and EF Core reads the new value
                // back into the entity after SaveChanges.
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("CreationTime");

                b.Property<System.DateTime>("LastUpdateTime");

                // ReadTime is non-nullable here, while SprawyBlokowane keeps ReadTime nullable, so
                // an Adnotacje row always carries a read time.
                b.Property<System.DateTime>("ReadTime");

                b.Property<int>("RodzajSprawy");

                b.Property<string>("Sygnatura")
                .IsRequired();

                // TrybSprawy is a decimal here while SprawyBlokowane stores TrybSprawy as an int,
                // so code that copies the value between the two has to convert it.
                b.Property<decimal>("TrybSprawy");

                b.Property<string>("Tresc")
                .IsRequired();

                b.Property<int>("TypOkresuTrwania");

                b.Property<int>("TypTerminuPrawnego");

                b.Property<int>("TypTerminuSadowego");

                b.Property<string>("UriSprawy")
                .IsRequired();

                b.Property<int>("WartoscOkresuTrwania");

                b.HasKey("Id");

                // Neither this index nor the one on ReadTime is unique, so several annotations may
                // share a UriSprawy.
                b.HasIndex("UriSprawy");

                b.HasIndex("ReadTime");

                b.ToTable("Adnotacje", "EPU");
            });

            // KodyKlauzul in schema EPU. Among its strings only TypKlauzuli is required; the
            // others accept NULL. Its bool, int and long properties are non-nullable, so flags
            // such as CzyNadana and the IdDokumentu and IdWniosku values must always be present.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("CreationTime");

                b.Property<System.DateTime>("LastUpdateTime");

                b.Property<string>("UriSprawy");

                b.Property<string>("Sygnatura");

                b.Property<string>("KodKlauzuli");

                b.Property<string>("TrescKlauzuli");

                b.Property<string>("NazwaSadu");

                b.Property<string>("NazwaWydzialu");

                b.Property<int>("RodzajSprawy");

                b.Property<bool>("CzyNadana");

                // HasMaxLength(20) without IsFixedLength gives a variable-length column, and the
                // database rejects a 21-character value rather than storing part of it. The same
                // applies to the next three Numer properties.
                b.Property<string>("NumerKlauzuli")
                .HasMaxLength(20);

                b.Property<string>("NumerWniosku")
                .HasMaxLength(20);

                b.Property<string>("NumerNakazu")
                .HasMaxLength(20);

                b.Property<string>("NumerPostanowienia")
                .HasMaxLength(20);

                b.Property<bool>("CzyWydana");

                b.Property<bool>("CzyDoreczona");

                b.Property<string>("StronaKlauzuli");

                b.Property<bool>("CzyPrawomocna");

                b.Property<bool>("CzyZaskarzona");

                b.Property<bool>("CzyUchylona");

                b.Property<long>("IdDokumentu");

                b.Property<long>("IdWniosku");

                b.Property<string>("Wnioskodawca");

                b.Property<string>("Dluznik");

                b.Property<string>("Wierzyciel");

                b.Property<string>("Pelnomocnik");

                b.Property<string>("TypKlauzuli")
                .IsRequired();

                b.Property<int>("StatusKlauzuli");

                b.Property<string>("Uwagi");

                b.Property<string>("Opis");

                b.Property<string>("Zrodlo");

                b.HasKey("Id");

                b.HasIndex("UriSprawy");

                b.ToTable("KodyKlauzul", "EPU");
            });

            // SprawyBlokowane in schema EPU. Its six nullable dates let a row exist before the
            // matching event is known, for example a blocked case with no DataOdblokowania yet.
            // The indexes on Sygnatura and UriSprawy are not unique, so the same case can appear
            // in several rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("CreationTime");

                b.Property<System.DateTime?>("DataBlokady");

                b.Property<System.DateTime?>("DataOdblokowania");

                b.Property<System.DateTime?>("DataWplywu");

                b.Property<System.DateTime>("LastUpdateTime");

                b.Property<System.DateTime?>("ReadTime");

                b.Property<System.DateTime?>("TerminBlokady");

                b.Property<int>("RodzajSprawy");

                // Required and at most 20 characters; Sygnatura in Adnotacje carries no length
                // limit.
                b.Property<string>("Sygnatura")
                .IsRequired()
                .HasMaxLength(20);

                b.Property<int>("StatusBlokady");

                b.Property<string>("PowodBlokady")
                .IsRequired();

                b.Property<string>("UriSprawy")
                .IsRequired();

                b.Property<int>("IdUzytkownika");

                b.Property<int>("TrybSprawy");

                b.Property<string>("Uzytkownik")
                .IsRequired();

                // IdSprawy is a long, while the Wierzyciele and Ognivo entities use int IdSprawa,
                // so values move between them only after a conversion.
                b.Property<long>("IdSprawy");

                b.HasKey("Id");

                b.HasIndex("Sygnatura");

                b.HasIndex("UriSprawy");

                b.ToTable("SprawyBlokowane", "EPU");
            });

            // Wierzyciele in schema EPU. The unique index on IdSprawa allows at most one row per
            // IdSprawa, and inserting a second row with the same value fails.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("CreationTime");

                b.Property<int>("IdSprawa");

                b.Property<int>("RodzajSprawy");

                // Nip and Pesel are fixed-length, 10 and 11 characters, so a shorter value comes
                // back padded with trailing spaces. Regon is variable-length up to 14.
                b.Property<string>("Nip")
                .IsFixedLength()
                .HasMaxLength(10);

                b.Property<string>("Pesel")
                .IsFixedLength()
                .HasMaxLength(11);

                b.Property<string>("Regon")
                .HasMaxLength(14);

                b.HasKey("Id");

                b.HasIndex("IdSprawa")
                .IsUnique();

                b.ToTable("Wierzyciele", "EPU");
            });

            // Lookup table in schema h, referenced by ExtColumn through its DataTypeId property,
            // which is stored in column IdDataType.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("DataTypeName")
                .HasColumnType("character varying");

                // OriginalId is stored in a column named DataTypeId, but the foreign keys point at
                // Id, not at this column. SQL written against DataTypes has to keep the two apart.
                b.Property<byte>("OriginalId")
                .HasColumnName("DataTypeId");

                b.HasKey("Id");

                b.ToTable("DataTypes", "h");
            });

            // Links each column name to one DataType and one ExtTable. Property and column names
            // differ (DataTypeId to IdDataType, ExtTableId to IdExtTable, Name to ColumnName), so
            // hand-written SQL must use the column names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("DataTypeId")
                .HasColumnName("IdDataType");

                b.Property<short>("ExtTableId")
                .HasColumnName("IdExtTable");

                b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("ColumnName")
                .HasColumnType("character varying");

                b.HasKey("Id");

                b.HasIndex("DataTypeId");

                b.HasIndex("ExtTableId");

                b.ToTable("ExtColumns", "h");
            });

            // Each row stores one int in DbColumnsHashCode. RecordInsert and RecordUpdate point at
            // a row through ExtDbVersionId, stored in column IdDbVersion.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("ColumnsHashCode")
                .HasColumnName("DbColumnsHashCode");

                b.HasKey("Id");

                b.ToTable("DbVersions", "h");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("TableName")
                .HasColumnType("character varying");

                // OriginalId keeps its property name as the column name here, unlike DataType,
                // where OriginalId is stored as DataTypeId.
                b.Property<byte>("OriginalId");

                b.HasKey("Id");

                b.ToTable("ExtTables", "h");
            });

            // RecordInsert in schema h. CreationTime is stored in ExecutionTime. RecordId and
            // ParentRecordId are nullable, InsertedValues is required and InsertedColumns is
            // optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreationTime")
                .HasColumnName("ExecutionTime");

                b.Property<short>("ExtDbVersionId")
                .HasColumnName("IdDbVersion");

                b.Property<short>("ExtTableId")
                .HasColumnName("IdExtTable");

                b.Property<int?>("RecordId")
                .HasColumnName("IdRecord");

                b.Property<bool>("IsGenerated")
                .HasColumnName("Generated");

                b.Property<int>("ExecutionMilisecond")
                .HasColumnName("ExecutionMs");

                // ParentRecordId keeps its own name as the column here, while RecordUpdate stores
                // its ParentRecordId in IdParentRecord, so the two tables use different column
                // names for the same property.
                b.Property<int?>("ParentRecordId");

                b.Property<string>("Columns")
                .HasColumnName("InsertedColumns")
                .HasColumnType("text");

                b.Property<string>("Values")
                .IsRequired()
                .HasColumnName("InsertedValues");

                b.HasKey("Id");

                b.HasIndex("ExtDbVersionId");

                b.HasIndex("ExtTableId");

                b.ToTable("RecordInserts", "h");
            });

            // RecordUpdate holds no values itself. The changed values live in ValueUpdate rows
            // that reference it through RecordUpdateId, and ChangedColumns holds the column list
            // as text.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                // HistoryDbVersion is a byte stored as DbHistoryVersion. It is separate from
                // ExtDbVersionId, which points at a DbVersions row.
                b.Property<byte>("HistoryDbVersion")
                .HasColumnName("DbHistoryVersion");

                b.Property<DateTime>("BeginExecutionTime")
                .HasColumnName("ExecutionTime");

                b.Property<short>("ExtDbVersionId")
                .HasColumnName("IdDbVersion");

                b.Property<int?>("RecordId")
                .HasColumnName("IdRecord");

                b.Property<int>("ExecutionMilisecond")
                .HasColumnName("ExecutionMs");

                b.Property<int?>("ParentRecordId")
                .HasColumnName("IdParentRecord");

                b.Property<string>("Columns")
                .HasColumnName("ChangedColumns")
                .HasColumnType("text");

                b.Property<short>("ExtTableId")
                .HasColumnName("IdExtTable");

                b.HasKey("Id");

                b.HasIndex("ExtDbVersionId");

                b.HasIndex("ExtTableId");

                b.ToTable("RecordUpdates", "h");
            });

            // One row per changed column of a RecordUpdate. NewValue and OldValue both accept
            // NULL, so a change from or to NULL can be stored.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("ExtColumnId")
                .HasColumnName("IdExtColumn");

                b.Property<string>("NewValue")
                .HasColumnName("ValueNew");

                b.Property<string>("OldValue")
                .HasColumnName("ValueOld");

                b.Property<int>("RecordUpdateId")
                .HasColumnName("IdRecordUpdate");

                b.HasKey("Id");

                b.HasIndex("ExtColumnId");

                b.HasIndex("RecordUpdateId");

                b.ToTable("ValueUpdates", "h");
            });

            // All three data properties are stored under other column names: LastUpdateTime,
            // Revision and StateValue.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("LastUpdate")
                .HasColumnName("LastUpdateTime");

                b.Property<int>("RevisionNumber")
                .HasColumnName("Revision");

                b.Property<int>("State")
                .HasColumnName("StateValue");

                b.HasKey("Id");

                b.ToTable("ConfigurationStates", "Launcher");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Label")
                .IsRequired()
                .HasColumnName("IconLabel");

                // Content is required binary data. The model sets no maximum length for it, and
                // none for Label.
                b.Property<byte[]>("Content")
                .IsRequired()
                .HasColumnName("IconContent");

                b.Property<DateTime>("LastUpdate")
                .HasColumnName("LastUpdateTime");

                b.HasKey("Id");

                b.ToTable("Icons", "Launcher");
            });

            // AdUser and Value are both optional, and the model defines no index on either column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("AdUser");

                b.Property<string>("Value");

                b.HasKey("Id");

                b.ToTable("Tokens", "Launcher");
            });

            // Ognivo entities use Guid keys with no SQL Server strategy annotation. EF Core
            // generates the Guid on the client when the entity is added, so the key is known
            // before SaveChanges.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<DateTime>("ExecutionTime");

                b.Property<int>("Typ");

                b.Property<string>("Tresc")
                .IsRequired();

                b.Property<string>("Opis");

                // A non-nullable foreign key, so every notification belongs to exactly one
                // OgnivoWyslanePismo and is deleted with it through the cascade relationship
                // below.
                b.Property<Guid>("IdOgnivoWyslanePismo");

                b.HasKey("Id");

                b.HasIndex("IdOgnivoWyslanePismo");

                b.ToTable("OgnivoNotification", "Ognivo");
            });

            // The unique index on NumerRachunku keeps one row per account number. Other rows link
            // to that shared row through OgnivoRachunekBankowyDluznika and OgnivoZajetyRachunek
            // instead of repeating the number.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<string>("NazwaBanku")
                .IsRequired();

                b.Property<string>("NumerRachunku")
                .IsRequired();

                b.HasKey("Id");

                b.HasIndex("NumerRachunku")
                .IsUnique();

                b.ToTable("OgnivoRachunekBankowy", "Ognivo");
            });

            // Join entity between OgnivoWyslanePismoDluznik and OgnivoRachunekBankowy. Each row
            // pairs one of each, and the two indexes serve lookups from either side. No unique
            // index covers the pair, so the same pairing can be stored twice.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<Guid>("IdOgnivoRachunekBankowy");

                b.Property<Guid>("IdOgnivoWyslanePismoDluznik");

                b.HasKey("Id");

                b.HasIndex("IdOgnivoRachunekBankowy");

                b.HasIndex("IdOgnivoWyslanePismoDluznik");

                b.ToTable("OgnivoRachunekBankowyDluznika", "Ognivo");
            });

            // Content is required. The index on IdOgnivoWyslanePismo is not unique, so several
            // responses can point at the same OgnivoWyslanePismo.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<DateTime>("ExecutionTime");

                b.Property<Guid>("IdOgnivoWyslanePismo");

                b.Property<string>("Content")
                .IsRequired();

                b.HasKey("Id");

                b.HasIndex("IdOgnivoWyslanePismo");

                b.ToTable("OgnivoResponse", "Ognivo");
            });

            // Status is IsRequired here, the state that the Up step on
            // Ognivo.OgnivoWyslanePismo.Status brings the database to. ExternalId has a unique
            // index, so two rows cannot share it. ExternalOgnivoId, a long, has no index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<DateTime>("ExecutionTime");

                b.Property<long>("ExternalOgnivoId");

                b.Property<Guid>("ExternalId");

                b.Property<int>("IdSprawa");

                // KwotaDochodzona is the only nullable numeric property of this entity. No column
                // type is set for it, so the provider's default decimal mapping applies.
                b.Property<decimal?>("KwotaDochodzona");

                b.Property<string>("NazwaWierzyciela")
                .IsRequired();

                b.Property<string>("Opcja")
                .IsRequired();

                b.Property<string>("Status")
                .IsRequired();

                b.Property<string>("Sygnatura")
                .IsRequired();

                b.Property<string>("Uwagi");

                b.Property<string>("TypWierzyciela")
                .IsRequired();

                b.Property<int>("Tryb");

                b.HasKey("Id");

                b.HasIndex("ExternalId")
                .IsUnique();

                b.ToTable("OgnivoWyslanePismo", "Ognivo");
            });

            // Among its name and identifier strings only Nazwisko and NazwaPelna are required;
            // Imie, Nip, Pesel and Regon accept NULL. Unlike EPU.Wierzyciele, no fixed lengths are
            // set here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<DateTime>("ExecutionTime");

                b.Property<int>("IdDluznik");

                b.Property<int>("IdSprawa");

                b.Property<Guid>("IdOgnivoWyslanePismo");

                b.Property<string>("Imie");

                b.Property<string>("Nazwisko")
                .IsRequired();

                b.Property<string>("NazwaPelna")
                .IsRequired();

                b.Property<string>("Nip");

                b.Property<string>("Pesel");

                b.Property<string>("Regon");

                b.HasKey("Id");

                b.HasIndex("IdOgnivoWyslanePismo");

                b.ToTable("OgnivoWyslanePismoDluznik", "Ognivo");
            });

            // Links OgnivoRachunekBankowy directly to OgnivoWyslanePismo, separate from the link
            // that goes through OgnivoWyslanePismoDluznik. As with the other join entity, no
            // unique index covers the pair.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationTime");

                b.Property<Guid>("IdOgnivoRachunekBankowy");

                b.Property<Guid>("IdOgnivoWyslanePismo");

                b.HasKey("Id");

                b.HasIndex("IdOgnivoRachunekBankowy");

                b.HasIndex("IdOgnivoWyslanePismo");

                b.ToTable("OgnivoZajetyRachunek", "Ognivo");
            });

            // Shared.Configuration has a required value and a required visibility string for each
            // identity Id. The model gives no name or other unique column, so entries are found by
            // Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Value")
                .IsRequired()
                .HasColumnName("ConfigurationValue");

                b.Property<string>("Visibility")
                .IsRequired()
                .HasColumnName("ConfigurationVisibility");

                b.HasKey("Id");

                b.ToTable("Configuration", "Shared");
            });

            // Each message row references one NumerTelefonu and one Rata, both through
            // non-nullable ints, and TrescWiadomosci is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreationTime");

                b.Property<int>("NumerTelefonuId");

                b.Property<int>("RataId");

                b.Property<int>("Status")
                .HasMaxLength(20);

                b.Property<string>("TrescWiadomosci")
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
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<bool>("CzyAktywny");

                b.Property<int>("UczestnikId");

                b.Property<string>("Numer")
                .IsRequired()
                .HasMaxLength(20);

                b.HasKey("Id");

                b.HasIndex("UczestnikId");

                b.ToTable("NumeryTelefonow", "SmartSMS");
            });

            // The key is the day itself. The date column type stores no time of day, and nothing
            // is generated, so the caller must set Id before adding the entity, and each calendar
            // day can have only one row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<DateTime>("Id")
                .HasColumnType("date");

                b.Property<DateTime>("CreationTime");

                b.Property<bool>("Obsluzony");

                b.HasKey("Id");

                b.ToTable("ObsluzoneDni", "SmartSMS");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                // DataDo and LastCheckDataMonitorowania are nullable, so a period can be stored
                // with a start in DataOd and no end yet.
                b.Property<DateTime?>("DataDo");

                b.Property<DateTime>("DataOd");

                b.Property<DateTime?>("LastCheckDataMonitorowania");

                // decimal(18, 2) allows at most 16 digits before the decimal point and 2 after it.
                b.Property<decimal>("Kwota")
                .HasColumnType("decimal(18, 2)");

                b.Property<int>("RataId");

                b.Property<int>("Status");

                b.HasKey("Id");

                b.HasIndex("RataId");

                b.ToTable("OkresyMonitorowania", "SmartSMS");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                // Unlike OkresMonitorowania, both DataOd and DataDo are required here, so every
                // period stored in this table has both ends set.
                b.Property<DateTime>("DataDo");

                b.Property<DateTime>("DataOd");

                b.Property<decimal>("Kwota")
                .HasColumnType("decimal(18, 2)");

                b.Property<int>("RataId");

                b.HasKey("Id");

                b.HasIndex("RataId");

                b.ToTable("OkresyPozaMonitorowaniem", "SmartSMS");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                // ValueGeneratedOnAdd with HasDefaultValue(0): while the property still holds its
                // CLR default 0 at insert, EF Core leaves the column out and the database default
                // 0 fills it, so the stored value is 0 either way. A value such as 3 is sent as it
                // is.
                b.Property<int>("CreationAfterInsert")
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);

                b.Property<DateTime>("CreationTime");

                b.Property<DateTime>("Termin");

                b.Property<DateTime>("TerminDzien");

                b.Property<DateTime?>("DataSplaty");

                b.Property<int>("UczestnikId");

                // Follows the same rule as CreationAfterInsert: 0 comes from the database default,
                // and any other value is written as set.
                b.Property<int>("Danger")
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);

                b.Property<string>("Opis");

                b.Property<decimal>("KwotaRaty")
                .HasColumnType("decimal(18, 2)");

                b.HasKey("Id");

                b.HasIndex("UczestnikId");

                b.ToTable("Raty", "SmartSMS");
            });

            // Holds counters and qualification values for a case. Uczestnik rows reference it
            // through SprawaId and are deleted with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("Kwalifikacja");

                b.Property<int>("KwalifikacjaFinal");

                b.Property<int>("WyslaneSmsy");

                b.Property<int>("WyslaneSmsyAuto");

                b.Property<int>("NumerSprawy")
                .HasMaxLength(5);

                b.HasKey("Id");

                b.ToTable("Sprawy", "SmartSMS");
            });

            // Stored in table UczestnicyListing, a different name from the entity. Nazwa is
            // required, up to 100 characters. Nip and Pesel are optional and variable-length,
            // unlike the fixed-length columns in EPU.Wierzyciele.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("Kwalifikacja");

                b.Property<int>("Kwota");

                b.Property<string>("Nip")
                .HasMaxLength(10);

                b.Property<string>("Nazwa")
                .IsRequired()
                .HasMaxLength(100);

                b.Property<string>("Pesel")
                .HasMaxLength(11);

                b.Property<int>("SprawaId");

                b.HasKey("Id");

                b.HasIndex("SprawaId");

                b.ToTable("UczestnicyListing", "SmartSMS");
            });

            // The second block for an entity adds its relationships after every entity has been
            // declared. Each foreign key joins the collection named in WithMany on the principal,
            // here ExtColumns on both DataType and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                .WithMany("ExtColumns")
                .HasForeignKey("DataTypeId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                .WithMany("ExtColumns")
                .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                .WithMany("RecordInserts")
                .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                .WithMany("RecordInserts")
                .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                .WithMany("RecordUpdates")
                .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                .WithMany("RecordUpdates")
                .HasForeignKey("ExtTableId");
            });

            // Ties each value change to the column it touched and to the RecordUpdate it belongs
            // to; the RecordUpdate lists them through ValueUpdates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                .WithMany("ValueUpdates")
                .HasForeignKey("ExtColumnId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                .WithMany("ValueUpdates")
                .HasForeignKey("RecordUpdateId");
            });

            // Cascade: deleting an OgnivoWyslanePismo deletes its notifications with it. The same
            // holds for its responses, debtor rows and OgnivoZajetyRachunek rows below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("Notifications")
                .HasForeignKey("IdOgnivoWyslanePismo")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // Two cascades end at this join table, one from the debtor row and one from the bank
            // account, so deleting either side removes the link rows. Deleting an
            // OgnivoWyslanePismo reaches these rows too, through its Dluznicy.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                .WithMany("RachunkiBankowe")
                .HasForeignKey("IdOgnivoWyslanePismoDluznik")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                .WithMany("Dluznicy")
                .HasForeignKey("IdOgnivoRachunekBankowy")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("Responses")
                .HasForeignKey("IdOgnivoWyslanePismo")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // Deleting an OgnivoWyslanePismo cascades to its Dluznicy, and from each of them on to
            // its RachunkiBankowe link rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("Dluznicy")
                .HasForeignKey("IdOgnivoWyslanePismo")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // Deleting either an OgnivoRachunekBankowy or an OgnivoWyslanePismo removes the
            // OgnivoZajetyRachunek rows that point at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                .WithMany("ZajeteRachunki")
                .HasForeignKey("IdOgnivoRachunekBankowy")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("ZajeteRachunki")
                .HasForeignKey("IdOgnivoWyslanePismo")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // WithMany() without a name gives NumerTelefonu no collection back to its messages,
            // while Rata exposes them as HistoriaWiadomosci. Only the phone-number link is marked
            // cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                .WithMany()
                .HasForeignKey("NumerTelefonuId")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany("HistoriaWiadomosci")
                .HasForeignKey("RataId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // OkresMonitorowania and OkresPozaMonitorowaniem each hang off Rata through their own
            // collections, OkresyMonitorowania and OkresyPozaMonitorowaniem.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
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

            // Uczestnik has no navigation to its Raty (WithMany() without a name), so code reaches
            // them by querying on UczestnikId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });

            // Closes a chain of cascades: deleting a Sprawa removes its Uczestnik rows, that
            // removes their NumerTelefonu and Rata rows, and removing a phone number then removes
            // the HistoriaWiadomosci rows that point at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                .WithMany()
                .HasForeignKey("SprawaId")
                .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            });
        }
    }
}
