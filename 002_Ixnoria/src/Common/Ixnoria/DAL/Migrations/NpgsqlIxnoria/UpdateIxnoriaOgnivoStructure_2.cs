/*
 * Moves the PostgreSQL schema for NpgsqlIxnoriaContext forward or back by one step. Up makes
 * OgnivoResponse.OgnivoWyslanePismoId nullable, adds three NOT NULL columns to OgnivoResponse,
 * creates the OgnivoSprawdzoneOdpowiedzi table and re-creates the foreign key from OgnivoResponse
 * to OgnivoWyslanePismo with ON DELETE SET NULL. Down undoes these changes and restores the key
 * with no delete action. BuildTargetModel describes the whole model as it stands once Up has run.
 * It first declares each entity's properties, key, indexes and table, then declares the
 * relationships between them in a second pass.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute binds this migration to NpgsqlIxnoriaContext, so only that context's
    /// migration set contains it. The Migration attribute gives the identifier that EF Core uses to
    /// sort migrations. EF Core stores that identifier in its history table once Up has run, so
    /// changing the identifier makes an applied database treat this migration as pending.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221006071316_UpdateIxnoriaOgnivoStructure_2")]
    public class UpdateIxnoriaOgnivoStructure_2 : Migration
    {
        /// <summary>
        /// The order of the steps matters. The foreign key is dropped before its column changes,
        /// the column becomes nullable, the new columns and table are added, and the key is then
        /// re-created with SET NULL, which PostgreSQL accepts only on a nullable column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is removed first so the column underneath it can be altered without a
            // constraint in the way. The trailing tilde shows a name that EF Core shortened to fit
            // the 63-character identifier limit set in BuildTargetModel. Up, Down and any later
            // migration must all use this exact shortened string.
            migrationBuilder.DropForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekB~",
                table: "OgnivoResponse");

            // Only nullability changes here; the type stays Guid. Because oldNullable is not
            // given, the previous state is taken to be NOT NULL. After this step a response row
            // can exist without an OgnivoWyslanePismo.
            migrationBuilder.AlterColumn<Guid>(
                name: "OgnivoWyslanePismoId",
                table: "OgnivoResponse",
                nullable: true,
                oldClrType: typeof(Guid));

            // A NOT NULL column cannot be added to a table that already holds rows unless a
            // default is given. The default fills every existing row, and new inserts from the
            // application must then supply a value, because the model marks EPUUrzad as required.
            migrationBuilder.AddColumn<string>(
                name: "EPUUrzad",
                table: "OgnivoResponse",
                nullable: false,
                defaultValue: "");

            // Works the same way as EPUUrzad. Existing rows get the default, and the model's
            // IsRequired on ZnakSprawy keeps the application from saving a null.
            migrationBuilder.AddColumn<string>(
                name: "ZnakSprawy",
                table: "OgnivoResponse",
                nullable: false,
                defaultValue: "");

            // Existing OgnivoResponse rows receive 0. For example, a table with 5 responses ends
            // with 5 rows whose RodzajKontaZajetego is 0 until the application writes a real
            // value.
            migrationBuilder.AddColumn<short>(
                name: "RodzajKontaZajetego",
                table: "OgnivoResponse",
                nullable: false,
                defaultValue: (short)0);

            // The new table has only a Guid key and two timestamps, and no foreign keys point into
            // it or out of it. Dropping it in Down therefore does not depend on any other table.
            migrationBuilder.CreateTable(
                name: "OgnivoSprawdzoneOdpowiedzi",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false),
                    UpdatedAt = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The primary key takes the constraint name given here, which is built from
                    // this table's name. A later migration that drops or renames this key has to
                    // use the same name.
                    table.PrimaryKey("PK_OgnivoSprawdzoneOdpowiedzi", x => x.Id);
                });

            // The name is reused from the key dropped above. With SetNull, deleting an
            // OgnivoWyslanePismo row leaves its responses in place and clears their
            // OgnivoWyslanePismoId. This depends on the column having been made nullable a few
            // steps earlier.
            migrationBuilder.AddForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekB~",
                table: "OgnivoResponse",
                column: "OgnivoWyslanePismoId",
                principalTable: "OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// Reverses Up. The foreign key goes first, because the column under it is later made NOT
        /// NULL again and the key is then rebuilt without SET NULL.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key has to be removed before the column's nullability can be changed back.
            migrationBuilder.DropForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekB~",
                table: "OgnivoResponse");

            // No constraints reference this table, so it can be dropped at any point in Down.
            migrationBuilder.DropTable(
                name: "OgnivoSprawdzoneOdpowiedzi");

            // Dropping these three columns discards their data; running Up again refills them only
            // with the defaults.
            migrationBuilder.DropColumn(
                name: "EPUUrzad",
                table: "OgnivoResponse");

            migrationBuilder.DropColumn(
                name: "ZnakSprawy",
                table: "OgnivoResponse");

            migrationBuilder.DropColumn(
                name: "RodzajKontaZajetego",
                table: "OgnivoResponse");

            // This step fails if any OgnivoResponse row still holds a null OgnivoWyslanePismoId,
            // for example a response whose letter was deleted while SET NULL was in force. Such
            // rows have to be removed or given a value before Down can run.
            migrationBuilder.AlterColumn<Guid>(
                name: "OgnivoWyslanePismoId",
                table: "OgnivoResponse",
                nullable: false,
                oldClrType: typeof(Guid),
                oldNullable: true);

            // No onDelete is given, so the key is created with EF Core's default NoAction. While
            // any response still references an OgnivoWyslanePismo row, deleting that row is then
            // refused.
            migrationBuilder.AddForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekB~",
                table: "OgnivoResponse",
                column: "OgnivoWyslanePismoId",
                principalTable: "OgnivoWyslanePismo",
                principalColumn: "Id");
        }

        /// <summary>
        /// Records the model as it is after Up. Entities are named by strings rather than CLR
        /// types, so this description does not change when the model classes are later edited.
        /// Properties with no HasColumnName map to columns of the same name.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // SerialColumn makes each integer key marked ValueGeneratedOnAdd a PostgreSQL serial
            // column. The limit of 63 is PostgreSQL's identifier length, and any longer constraint
            // or index name is shortened to fit, as with the foreign key name above.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "3.1.25")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Each entity block lists its properties, then its key, indexes and table name. A
            // non-nullable CLR type such as int, DateTime or decimal gives a NOT NULL column, and
            // a string is nullable unless IsRequired is set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataDodania");

                    b.Property<DateTime>("NominalDate");

                    b.Property<int>("KodKlauzuliWynik");

                    b.Property<string>("Kod")
                        .IsRequired();

                    // With no column type given, Npgsql maps decimal to numeric with no fixed
                    // precision or scale.
                    b.Property<decimal>("Pole7");

                    b.Property<string>("Nazwa")
                        .IsRequired();

                    b.Property<int>("MoznaWzywacBlokada");

                    b.Property<int>("MoznaWzywacPozew");

                    b.Property<int>("PodkategoriaSprawy");

                    b.Property<string>("Status")
                        .IsRequired();

                    b.Property<int>("TerminNaPozew");

                    b.HasKey("Id");

                    // Two separate single-column indexes are created here, not one composite
                    // index. Each speeds lookups on its own column only.
                    b.HasIndex("KodKlauzuliWynik");

                    b.HasIndex("NominalDate");

                    b.ToTable("Adnotacje");
                });

            // Most string properties here have no IsRequired, so their columns accept null. Only
            // Pole28 is NOT NULL among the strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ModDate");

                    b.Property<string>("Klauzula");

                    b.Property<string>("Opis");

                    b.Property<string>("Pole6");

                    b.Property<string>("Pole7");

                    b.Property<string>("Pole8");

                    b.Property<string>("Pole9");

                    b.Property<int>("KlauzulaId");

                    b.Property<bool>("Pole11");

                    // HasMaxLength(20) on a string gives character varying(20), so PostgreSQL
                    // rejects a longer value instead of storing it.
                    b.Property<string>("Pole12")
                        .HasMaxLength(20);

                    b.Property<string>("Pole13")
                        .HasMaxLength(20);

                    b.Property<string>("Pole14")
                        .HasMaxLength(20);

                    b.Property<string>("Pole15")
                        .HasMaxLength(20);

                    b.Property<bool>("Pole16");

                    b.Property<bool>("Pole17");

                    b.Property<string>("Pole18");

                    b.Property<bool>("Pole19");

                    b.Property<bool>("Pole20");

                    b.Property<bool>("Pole21");

                    b.Property<long>("Pole22");

                    b.Property<long>("Pole23");

                    b.Property<string>("Pole24");

                    b.Property<string>("Pole25");

                    b.Property<string>("Pole26");

                    b.Property<string>("Pole27");

                    b.Property<string>("Pole28")
                        .IsRequired();

                    b.Property<int>("Pole29");

                    b.Property<string>("Pole30");

                    b.Property<string>("Pole31");

                    b.Property<string>("Pole32");

                    b.HasKey("Id");

                    // Non-unique index, so many KodyKlauzul rows may share one KlauzulaId.
                    b.HasIndex("KlauzulaId");

                    b.ToTable("KodyKlauzul");
                });

            // Nullable DateTime? properties give nullable timestamp columns, while plain DateTime
            // ones such as CreatedAt and Pole6 are NOT NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime?>("ModDate");

                    b.Property<DateTime?>("UpdatedAt");

                    b.Property<DateTime?>("Pole5");

                    b.Property<DateTime>("Pole6");

                    b.Property<DateTime?>("Pole7");

                    b.Property<DateTime?>("Pole8");

                    b.Property<int>("Pole9");

                    // Both rules apply together: the value must be present and at most 20
                    // characters long.
                    b.Property<string>("Pole10")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("Pole11");

                    b.Property<string>("Pole12")
                        .IsRequired();

                    b.Property<string>("Pole13")
                        .IsRequired();

                    b.Property<int>("Pole14");

                    b.Property<int>("Pole15");

                    b.Property<string>("Pole16")
                        .IsRequired();

                    b.Property<long>("Pole17");

                    b.HasKey("Id");

                    b.HasIndex("Pole9");

                    b.HasIndex("Pole11");

                    b.ToTable("SprawyBlokowane");
                });

            // Only Pole7 is indexed here, and that index is unique.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("Pole3");

                    b.Property<int>("Pole4");

                    // IsFixedLength together with HasMaxLength gives a character(10) column.
                    // PostgreSQL pads shorter values with spaces to the full length.
                    b.Property<string>("Pole5")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>("Pole6")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    b.Property<string>("Pole7")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // The unique index rejects a second row with the same non-null Pole7. Because
                    // the column is nullable and PostgreSQL does not treat nulls as equal in a
                    // unique index, any number of rows may leave Pole7 null.
                    b.HasIndex("Pole7")
                        .IsUnique();

                    b.ToTable("Wierzyciele");
                });

            // The key is a short, so this table holds at most as many generated keys as a smallint
            // allows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // The explicit column name is lower case, so SQL written by hand must use name
                    // rather than the property name Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // A byte property is stored by Npgsql as smallint, because PostgreSQL has no
                    // single-byte integer type.
                    b.Property<byte>("typeId")
                        .HasColumnName("typeId");

                    b.HasKey("Id");

                    b.ToTable("HystoryDataType");
                });

            // The indexed columns SystemtypeId and isrequired are not declared in this block. They
            // are the foreign keys set up in the relationship section further down, which link
            // each ExtColumn to a DataType and to an ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Length")
                        .HasColumnName("length");

                    b.Property<short>("Precision")
                        .HasColumnName("precision");

                    // The explicit type caps the name at 500 characters; unlike DataType.Name,
                    // this column is not plain text.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying(500)");

                    b.HasKey("Id");

                    b.HasIndex("SystemtypeId");

                    b.HasIndex("isrequired");

                    b.ToTable("HystoryExtColumn");
                });

            // Holds only a key and dbversionId. RecordInsert and RecordUpdate point at it through
            // the relationships declared below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DbversionId")
                        .HasColumnName("dbversionId");

                    b.HasKey("Id");

                    b.ToTable("HystoryExtDbVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // Unlike Name, Topological has no explicit column name, so it keeps the
                    // property's own spelling.
                    b.Property<byte>("Topological");

                    b.HasKey("Id");

                    b.ToTable("HystoryExtTable");
                });

            // Length and Precision both appear below as foreign keys, to ExtDbVersion and ExtTable
            // respectively, besides being stored under the column names length and precision.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.Property<short>("Length")
                        .HasColumnName("length");

                    b.Property<short>("Precision")
                        .HasColumnName("precision");

                    b.Property<int?>("Scale")
                        .HasColumnName("scale");

                    b.Property<bool>("generated_always_as_identity")
                        .HasColumnName("generated_always_as_identity");

                    b.Property<int>("is_nullable")
                        .HasColumnName("is_nullable");

                    b.Property<int?>("isretained");

                    // The property rEX and the column REX differ only in letter case. Npgsql
                    // quotes identifiers, and PostgreSQL treats quoted names as case-sensitive, so
                    // SQL must refer to "REX".
                    b.Property<string>("rEX")
                        .HasColumnName("REX")
                        .HasColumnType("character varying(2000)");

                    // Required text with no length limit, because no column type or maximum length
                    // is set.
                    b.Property<string>("tableName")
                        .IsRequired()
                        .HasColumnName("tableName");

                    b.HasKey("Id");

                    b.HasIndex("Length");

                    b.HasIndex("isrequired");

                    b.ToTable("HystoryRecordInsert");
                });

            // Pole4 and Pole9 are indexed because they are the foreign keys to ExtDbVersion and
            // ExtTable in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Pole2")
                        .HasColumnName("Pole2");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.Property<short>("Pole4")
                        .HasColumnName("Pole4");

                    b.Property<int?>("InsertId")
                        .HasColumnName("InsertId");

                    // The property UpdateType is stored in a column named is_nullable. LINQ
                    // queries use UpdateType, while raw SQL has to use is_nullable.
                    b.Property<int>("UpdateType")
                        .HasColumnName("is_nullable");

                    b.Property<int?>("creationTimeSpan")
                        .HasColumnName("creationTimeSpan");

                    b.Property<string>("Pole8")
                        .HasColumnName("Pole8")
                        .HasColumnType("text");

                    b.Property<short>("Pole9")
                        .HasColumnName("Pole9");

                    b.HasKey("Id");

                    b.HasIndex("Pole4");

                    b.HasIndex("Pole9");

                    b.ToTable("HystoryRecordUpdate");
                });

            // Each ValueUpdate row belongs to one ExtColumn and one RecordUpdate, through ColumnId
            // and UpdateId, and both are indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ColumnId")
                        .HasColumnName("ColumnId");

                    // With no IsRequired, value may be null.
                    b.Property<string>("Value")
                        .HasColumnName("value");

                    b.Property<string>("Pole4")
                        .HasColumnName("Pole4");

                    b.Property<int>("UpdateId")
                        .HasColumnName("UpdateId");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("UpdateId");

                    b.ToTable("HystoryValueUpdate");
                });

            // The key property is spelled id in lower case, and HasKey must name it exactly as the
            // property is declared.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("date")
                        .HasColumnName("date");

                    b.Property<int>("Pole3")
                        .HasColumnName("Pole3");

                    b.Property<int>("Pole4")
                        .HasColumnName("Pole4");

                    b.HasKey("id");

                    b.ToTable("LauncherConfigurationState");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Opis")
                        .IsRequired()
                        .HasColumnName("Opis");

                    // A required byte[] is stored as a PostgreSQL bytea column.
                    b.Property<byte[]>("Pole3")
                        .IsRequired()
                        .HasColumnName("Pole3");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.HasKey("Id");

                    b.ToTable("LauncherIcon");
                });

            // Both strings are nullable, and there are no indexes beyond the primary key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("name");

                    b.Property<string>("token1");

                    b.HasKey("id");

                    b.ToTable("LauncherToken");
                });

            // OgnivoWyslanePismoId is a non-nullable Guid, so every notification must point at an
            // existing OgnivoWyslanePismo.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataLogowaniaWyslania");

                    b.Property<int>("KodNotyfikacji");

                    b.Property<string>("OpisNotyfikacji")
                        .IsRequired();

                    b.Property<string>("Pole6");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoNotification");
                });

            // Pole4 is both required and unique, so two bank-account rows cannot share a value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<string>("Komentarz")
                        .IsRequired();

                    b.Property<string>("Pole4")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("Pole4")
                        .IsUnique();

                    b.ToTable("OgnivoRachunekBankowy");
                });

            // Joins OgnivoWyslanePismoDluznik to OgnivoRachunekBankowy. Each row carries one
            // non-nullable foreign key to each side, and both keys are indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.ToTable("OgnivoRachunekBankowyDluznika");
                });

            // The block reflects Up: EPUUrzad and ZnakSprawy are required, RodzajKontaZajetego is
            // a NOT NULL short, and OgnivoWyslanePismoId is now Guid?.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataZapisu");

                    b.Property<string>("EPUUrzad")
                        .IsRequired();

                    b.Property<string>("ZnakSprawy")
                        .IsRequired();

                    // Being nullable lets this column take part in the SET NULL foreign key
                    // created in Up.
                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("DlugKwota")
                        .IsRequired();

                    b.Property<short>("RodzajKontaZajetego");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoResponse");
                });

            // Matches the table created in Up. It has no indexes besides the key and no
            // relationships in the section below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("UpdatedAt");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi");
                });

            // Several collections point back here: notifications, responses, debtors and seized
            // accounts. The relationship section shows which of them are deleted together with a
            // row of this table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("ExpirationTime");

                    b.Property<long>("numerAnotacji");

                    b.Property<Guid>("OgnivoResponseId");

                    b.Property<int>("Iloscawezwan");

                    // A nullable decimal, mapped to numeric, that may be left empty.
                    b.Property<decimal?>("Pole7");

                    b.Property<string>("DluznikImie")
                        .IsRequired();

                    b.Property<string>("DluznikNazwisko")
                        .IsRequired();

                    b.Property<string>("EPUPodmiotZRachunkuIdentifier")
                        .IsRequired();

                    b.Property<string>("EPUTypWlasciciela")
                        .IsRequired();

                    b.Property<string>("EPUUrzad");

                    b.Property<string>("numerPisma")
                        .IsRequired();

                    b.Property<int>("Pole14");

                    b.HasKey("Id");

                    // A unique index on numerPisma. Saving a second letter with the same value
                    // fails with a unique-constraint violation.
                    b.HasIndex("numerPisma")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePismo");
                });

            // Rows hang off OgnivoWyslanePismo through the required OgnivoWyslanePismoId. Only
            // Pole8 and Pole9 among the strings are NOT NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataZajecia");

                    b.Property<int>("Pole4");

                    b.Property<int>("Pole5");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Pole7");

                    b.Property<string>("Pole8")
                        .IsRequired();

                    b.Property<string>("Pole9")
                        .IsRequired();

                    b.Property<string>("Pole10");

                    b.Property<string>("Pole11");

                    b.Property<string>("Pole12");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik");
                });

            // Links one OgnivoRachunekBankowy to one OgnivoWyslanePismo, with both foreign keys
            // required and indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoZajetyRachunek");
                });

            // Both strings are required and mapped to columns named after their properties.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConfigFilePath")
                        .IsRequired()
                        .HasColumnName("ConfigFilePath");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasColumnName("State");

                    b.HasKey("Id");

                    b.ToTable("Configuration");
                });

            // Msisdni and OwnerUser are the foreign keys to NumerTelefonu and Rata declared in the
            // relationship section. That is why both are indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("Direction");

                    b.Property<int>("Msisdni");

                    // This maximum length is set on an int property. Only string and binary
                    // columns take a length, so the column stays a plain integer.
                    b.Property<int>("OwnerUser")
                        .HasMaxLength(20);

                    b.Property<string>("Identifier")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("Msisdni");

                    b.HasIndex("OwnerUser");

                    b.ToTable("SmartSMSHistoriaWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("DoWyslania");

                    b.Property<int>("Msisdni");

                    b.Property<string>("NumerTel")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    // Not unique, so the same NumerTel may appear in more than one row.
                    b.HasIndex("NumerTel");

                    b.ToTable("SmartSMSNumerTelefonu");
                });

            // This entity has no generated Id. The key is the date itself, so there is at most one
            // row per NominalDate value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The explicit type stores the value without a time zone, so the key compares
                    // by its wall-clock date and time only.
                    b.Property<DateTime>("NominalDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("ModDate");

                    b.Property<bool>("Pole3");

                    b.HasKey("NominalDate");

                    b.ToTable("ObsluzonyDzien");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime?>("Pole4");

                    // numeric with no precision or scale stores the decimal without rounding it to
                    // a fixed number of places.
                    b.Property<decimal>("Pole5")
                        .HasColumnType("numeric");

                    b.Property<int>("LiczbaWiadomosci");

                    b.Property<int>("Pole7");

                    b.HasKey("Id");

                    b.HasIndex("Pole7");

                    b.ToTable("SmartSMSOkresMonitorowania");
                });

            // LiczbaPrzetworzonychMonitorowania is used below as the foreign key to Rata, which is
            // why it carries an index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("UpdatedAt");

                    b.Property<decimal>("POCZATEK20DlugPoczatkowy")
                        .HasColumnType("numeric");

                    b.Property<int>("LiczbaPrzetworzonychMonitorowania");

                    b.HasKey("Id");

                    b.HasIndex("LiczbaPrzetworzonychMonitorowania");

                    b.ToTable("SmartSMSOkresPozaMonitorowaniem");
                });

            // Rata sits in the middle of the SmartSMS chain. It belongs to an Uczestnik through
            // NumerRaty and is referenced by HistoriaWiadomosci, OkresMonitorowania and
            // OkresPozaMonitorowaniem.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // With a database default and ValueGeneratedOnAdd, EF Core leaves the column
                    // out of the INSERT when the property holds the CLR default. The database then
                    // supplies its own default, which here is also 0.
                    b.Property<int>("ChargeID")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("Termin");

                    b.Property<DateTime>("UpdatedAt");

                    b.Property<DateTime?>("Wplynela");

                    b.Property<int>("NumerRaty");

                    // Pow follows the same pattern as ChargeID: an insert that leaves it at 0 lets
                    // the database default fill it.
                    b.Property<int>("Pow")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Pole9");

                    // numeric(30,2) allows up to 28 digits before the decimal point and 2 after
                    // it. PostgreSQL rounds extra digits, so 12.345 is stored as 12.35.
                    b.Property<decimal>("OplataDodatkowa")
                        .HasColumnType("numeric(30,2)");

                    b.HasKey("Id");

                    b.HasIndex("NumerRaty");

                    b.ToTable("SmartSMSRata");
                });

            // Sprawa has no foreign keys of its own. Uczestnik points at it, and it is the top of
            // the cascade chain described below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NumerSprawy");

                    b.Property<int>("Pole3");

                    b.Property<int>("Pole4");

                    b.Property<int>("Pole5");

                    b.Property<int>("Pole6")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("SmartSMSSprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NumerSprawyUczestnika");

                    b.Property<int>("Pole3");

                    // EmailAdres is limited to 10 characters and may be null.
                    b.Property<string>("EmailAdres")
                        .HasMaxLength(10);

                    // NumerTelefonu is required and limited to 100 characters.
                    b.Property<string>("NumerTelefonu")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pole6")
                        .HasMaxLength(11);

                    b.Property<int>("Pole7");

                    b.HasKey("Id");

                    b.HasIndex("NumerSprawyUczestnika");

                    b.ToTable("SmartSMSUczestnik");
                });

            // The second pass declares relationships, reopening entities already described above.
            // Each HasOne names the principal entity and the navigation, WithMany names the
            // collection on the principal side, and HasForeignKey names the dependent's column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Uses SystemtypeId, the column indexed in the ExtColumn block, as the foreign
                    // key to DataType.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "SystemType")
                        .WithMany("ExtKolumns")
                        .HasForeignKey("SystemtypeId");

                    // ExtTable exposes both this relationship and the one from ExtColumn as a
                    // collection named ExtKolumns, so one ExtTable can own many columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ParentTable")
                        .WithMany("ExtKolumns")
                        .HasForeignKey("isrequired");
                });

            // RecordInsert reuses its Length and Precision properties as the foreign keys to
            // ExtDbVersion and ExtTable. These properties are the same ones mapped to the columns
            // length and precision.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("Length");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("Precision");
                });

            // Pole4 links to ExtDbVersion and Pole9 to ExtTable, matching the two indexes declared
            // on RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("Updates")
                        .HasForeignKey("Pole4");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Updates")
                        .HasForeignKey("Pole9");
                });

            // A ValueUpdate ties one ExtColumn to one RecordUpdate, and each of those principals
            // collects its ValueUpdates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Update")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("UpdateId");
                });

            // Cascade means that deleting an OgnivoWyslanePismo also deletes its notifications.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both sides cascade. Deleting either a debtor row or a bank account removes the
            // linking rows, but not the entity on the other side.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowy")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunekBankowyDluznika")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No OnDelete is set here, even though Up gives the database key SET NULL, because the
            // foreign key is nullable. The SET NULL behaviour itself comes from the constraint
            // created in Up.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponse")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            // Cascades to debtor rows, and from there through the relationship above to their
            // OgnivoRachunekBankowyDluznika links. For example, deleting one letter with 2 debtors
            // that each have 3 account links removes 2 + 6 = 8 dependent rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznicy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A seized-account row is deleted when either its bank account or its letter is
            // deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajetyRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajetyRachunki")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument means NumerTelefonu has no collection navigation back to
            // these messages. The relationship to Rata has no OnDelete setting.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("Msisdni")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("OwnerUser");
                });

            // Deleting an Uczestnik cascades to its phone numbers, and through the relationship
            // above to their message history.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("Msisdni")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // OkresMonitorowania uses Pole7 as its foreign key to Rata, collected on Rata as
            // OkresyMonitorowania.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("Pole7");
                });

            // LiczbaPrzetworzonychMonitorowania is the foreign key to Rata, collected as
            // OkresyPozaMonitorowaniem.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("LiczbaPrzetworzonychMonitorowania");
                });

            // Rata uses NumerRaty as the foreign key to Uczestnik, and deleting the Uczestnik
            // cascades to its Rata rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("NumerRaty")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The navigation is named Charge but targets Sprawa. Deleting a Sprawa cascades to its
            // Uczestnik rows, then to their Rata and NumerTelefonu rows, and from the phone
            // numbers on to HistoriaWiadomosci.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Charge")
                        .WithMany()
                        .HasForeignKey("NumerSprawyUczestnika")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
