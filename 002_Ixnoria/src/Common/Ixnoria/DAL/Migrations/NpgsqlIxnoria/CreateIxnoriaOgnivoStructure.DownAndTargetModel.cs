/*
 * Drops seven History-schema tables when this migration is rolled back, and declares, by
 * entity-name strings, the whole EF Core model that holds once it is applied: the epu, History,
 * Launcher, Ognivo and SmartSMS groups, with each column's PostgreSQL type, nullability and value
 * generation, then keys, indexes and relationships. BuildTargetModel works in three stages:
 * model-wide annotations, a first run of Entity blocks listing properties, and a second run that
 * re-opens types by the same names to add foreign keys and navigations once every type is
 * declared. Down and BuildTargetModel share no state and do not call each other.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <summary>
        /// Each DropTable becomes its own DROP TABLE statement, run in the order written, and none
        /// asks for CASCADE. PostgreSQL refuses such a drop while another table's foreign key still
        /// points at the table, so a table must be dropped after any table that references it. Only
        /// History tables go here; the epu, Launcher, Ognivo and SmartSMS tables are left as they
        /// are by this method.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Passing schema makes each statement target the named table inside History only, so a
            // same-named table in another schema is not touched.
            migrationBuilder.DropTable(
                name: "DataType",
                schema: "History");

            migrationBuilder.DropTable(
                name: "ExtColumn",
                schema: "History");

            migrationBuilder.DropTable(
                name: "ExtDbVersion",
                schema: "History");

            migrationBuilder.DropTable(
                name: "ExtTable",
                schema: "History");

            migrationBuilder.DropTable(
                name: "RecordInsert",
                schema: "History");

            migrationBuilder.DropTable(
                name: "RecordUpdate",
                schema: "History");

            migrationBuilder.DropTable(
                name: "ValueUpdate",
                schema: "History");
        }

        /// <summary>
        /// Nothing here reaches the database: the builder only records the model EF Core takes as
        /// current at this migration. Because entity types are named by string, renaming or moving
        /// a model class does not change this description. The names in the relationship blocks
        /// further down must match these exactly, or Entity creates a second, separate entity type.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn sets the model-wide default value-generation strategy, and each
            // UseIdentityByDefaultColumn call below overrides it for that one property.
            // MaxIdentifierLength 63 mirrors PostgreSQL's identifier limit, beyond which names are
            // truncated; two property names on ObsluzonyDzien run to 73 and 65 characters, so
            // their columns cannot carry the full property name.
            modelBuilder.HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // GENERATED BY DEFAULT AS IDENTITY numbers rows but still accepts an explicit
                    // value. EF leaves Id out of the INSERT while it holds 0 and reads the
                    // generated number back. An explicit Id of 10 is stored as given but does not
                    // advance the identity sequence, so a later generated 10 clashes wherever Id
                    // must be unique.
                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Text columns without IsRequired are nullable and unbounded, so neither null
                    // nor a very long string is refused, unlike the character varying(256) columns
                    // of the History group.
                    b.Property<string>("AutorTrescAdnotacji")
                        .HasColumnType("text");

                    b.Property<string>("FormaAdnotacji")
                        .HasColumnType("text");

                    b.Property<string>("TrescAdnotacji")
                        .HasColumnType("text");

                    // The dot is part of the table name: with a null schema this maps to one
                    // quoted identifier "epu.Adnotacje" outside any explicit schema, not to a
                    // table Adnotacje in a schema epu. Hand-written SQL must quote the whole name.
                    b.ToTable("epu.Adnotacje", (string)null);
                });

            // KodyKlauzul repeats the Adnotacje layout: an identity Id, three nullable text
            // columns and a dotted table name with no schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("AutorTrescKlauzuli")
                        .HasColumnType("text");

                    b.Property<string>("KodKlauzuli")
                        .HasColumnType("text");

                    b.Property<string>("TrescKlauzuli")
                        .HasColumnType("text");

                    b.ToTable("epu.KodyKlauzul", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Non-nullable CLR types here become NOT NULL columns, but an unset value is
                    // still written: false for a bool, DateTime.MinValue for a DateTime. The int?
                    // columns below stay nullable and accept null.
                    b.Property<bool>("Aktywna")
                        .HasColumnType("boolean");

                    // timestamp without time zone stores the DateTime's clock reading with no
                    // conversion, so a UTC and a local value showing the same reading are
                    // indistinguishable once stored.
                    b.Property<DateTime>("DataUtworzenia")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("FirmaOkodowanaWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("IdentyfikatorKrajowySadu")
                        .HasColumnType("text");

                    b.Property<string>("NazwaSkroconaKomornika")
                        .HasColumnType("text");

                    b.Property<int?>("NumerSprawyKomornika")
                        .HasColumnType("integer");

                    b.Property<string>("NumerSprawyKomornikaTekst")
                        .HasColumnType("text");

                    b.Property<string>("NumerSprawyNaSkroconejListieTytulowEgzekucyjnych")
                        .HasColumnType("text");

                    b.Property<int?>("NumerWPodejrzanychWniosKRS")
                        .HasColumnType("integer");

                    b.Property<string>("PelnaNazwaSaduWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("PelnaNazwaSaduWydajacegoTytulWykonawczy")
                        .HasColumnType("text");

                    b.Property<string>("RodzajNumeruKrsWierzycielaZaznaczonyXem")
                        .HasColumnType("text");

                    b.Property<string>("SygnaturaSadu")
                        .HasColumnType("text");

                    b.Property<string>("SygnaturaSaduWierzyciela")
                        .HasColumnType("text");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("TrescAdnotacji")
                        .HasColumnType("text");

                    // IsRequired makes this bytea NOT NULL: a null array fails the insert, while
                    // an empty array of length 0 is accepted.
                    b.Property<byte[]>("TrescKlauzulyWykonalnosci")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.Property<string>("TypIdentyfikatoraKrajowegoSadu")
                        .HasColumnType("text");

                    // SprawyBlokowane shares FirmaOkodowanaWierzyciela, IdentyfikatorKrajowySadu
                    // and NazwaSkroconaKomornika with Wierzyciele, but no relationship joins the
                    // two tables, so the database keeps no link between their rows.
                    b.ToTable("epu.SprawyBlokowane", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("CyfrowyAdresIp")
                        .HasColumnType("text");

                    b.Property<string>("FirmaOkodowanaWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("IdentyfikatorKrajowySadu")
                        .HasColumnType("text");

                    b.Property<string>("NazwaPlikuReprezentacjiRachunekBankowyWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("NazwaSkroconaKomornika")
                        .HasColumnType("text");

                    b.Property<int?>("NumerWierzycielaWGlownymRejestrze")
                        .HasColumnType("integer");

                    b.Property<int?>("NumerWierzycielaWPlikXml")
                        .HasColumnType("integer");

                    b.Property<int?>("NumerWierzycielaWSprawie")
                        .HasColumnType("integer");

                    b.Property<int?>("NumerWierzycielaWWieluSprawachWMomencieWyslaniaWniosku")
                        .HasColumnType("integer");

                    b.Property<string>("RekordSkroconejListyTytulowEgzekucyjnychWierzyciela")
                        .HasColumnType("text");

                    // Stored as a plain integer with no check, so any int value is accepted. This
                    // national-id pair and the WierzycielNazwa columns below recur on
                    // OgnivoRachunekBankowy with the same types, yet no relationship ties
                    // Wierzyciele to that table.
                    b.Property<int?>("RodzajNumeruNationalIdWierzyciela")
                        .HasColumnType("integer");

                    b.Property<string>("TozsamoscWierzyciela")
                        .HasColumnType("text");

                    b.Property<int?>("TozsamoscWierzycielaInna")
                        .HasColumnType("integer");

                    b.Property<string>("TrescPlikuReprezentacjiRachunekBankowyWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("WartoscNumeruNationalIdWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwa")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaDrugRealnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaDrugWirtualnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaKorzystajacegoZObslugi")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaPelnomocnika")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaPelnomocnikaWirtualnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaSprawcyKradziezy")
                        .HasColumnType("text");

                    b.ToTable("epu.Wierzyciele", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // xmin is PostgreSQL's system column holding the id of the transaction that
                    // last wrote the row, mapped to uint as type xid. As a concurrency token, its
                    // original value goes into the WHERE clause of each UPDATE and DELETE. If
                    // another transaction rewrote the row first, xmin differs, zero rows match and
                    // SaveChanges throws DbUpdateConcurrencyException. ValueGeneratedOnAddOrUpdate
                    // makes EF read the new xmin back after each write.
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    b.Property<long>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("TypeId"));

                    // NOT NULL and capped at 256 characters. PostgreSQL rejects a 300-character
                    // value with an error instead of cutting it, except when the excess is all
                    // spaces, and the same rule holds for ExtColumn.ColumnName.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("xmin");

                    // DataType alone is placed in the History schema. ExtColumn, ExtDbVersion,
                    // ExtTable, RecordInsert, RecordUpdate and ValueUpdate pass a null schema, so
                    // they map to bare names outside History.
                    b.ToTable("DataType", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    b.Property<long?>("ColumnId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("ColumnId"));

                    b.Property<string>("ColumnName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<long>("DataTypeID")
                        .HasColumnType("bigint");

                    b.Property<long>("TableId")
                        .HasColumnType("bigint");

                    b.HasKey("xmin");

                    b.HasAlternateKey("TableId");

                    b.ToTable("ExtColumn", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    // Version is both the key and the only column, so each version string can be
                    // stored once. It is not generated, so the caller supplies it, and PostgreSQL
                    // rejects any value over 64 characters.
                    b.Property<string>("Version")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.HasKey("Version");

                    b.ToTable("ExtDbVersion", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    b.Property<long>("TableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("TableId"));

                    b.Property<bool>("IsCompressed")
                        .HasColumnType("boolean");

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    // TableSchema is capped at 128 characters while TableName allows 256. Both are
                    // NOT NULL, so an empty string passes but null does not.
                    b.Property<string>("TableSchema")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.HasKey("xmin");

                    // The relationship from RecordInsert further down targets TableId instead of
                    // the key, so TableId has to identify one row. This unique index refuses a
                    // second ExtTable row with the same TableId.
                    b.HasIndex("TableId")
                        .IsUnique();

                    b.ToTable("ExtTable", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    b.Property<long>("InsertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("InsertId"));

                    // timestamp with time zone stores an absolute instant. PostgreSQL converts
                    // input to UTC and keeps no offset, so 12:00+02:00 and 10:00+00:00 store the
                    // same value and read back alike.
                    b.Property<DateTimeOffset>("TimeStamp")
                        .HasColumnType("timestamp with time zone");

                    // UpdateTableId holds the foreign key to ExtTable.TableId declared further
                    // down, and it is NOT NULL because that relationship is required.
                    b.Property<long>("UpdateTableId")
                        .HasColumnType("bigint");

                    // UserApplication is the only nullable user column here; UserDatabase,
                    // UserHostAddress and UserHostName must each be present and within 256
                    // characters.
                    b.Property<string>("UserApplication")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserDatabase")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserHostAddress")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserHostName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("xmin");

                    b.ToTable("RecordInsert", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    b.Property<long>("UpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("UpdateId"));

                    b.Property<DateTimeOffset>("TimeStamp")
                        .HasColumnType("timestamp with time zone");

                    // RecordUpdate carries an UpdateTableId as well, but no relationship below
                    // ties it to ExtTable, so the database checks it against nothing.
                    b.Property<long>("UpdateTableId")
                        .HasColumnType("bigint");

                    b.Property<string>("UserApplication")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserDatabase")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserHostAddress")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("UserHostName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("xmin");

                    b.ToTable("RecordUpdate", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<uint>("xmin")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("xid")
                        .HasColumnName("xmin");

                    // UpdateId has no value generation, so the caller sets it; left unset it is
                    // stored as 0.
                    b.Property<long>("UpdateId")
                        .HasColumnType("bigint");

                    // Typed as object and stored as jsonb, so its CLR shape is not fixed by this
                    // model; IsRequired only makes the column NOT NULL.
                    b.Property<object>("PrimaryKey")
                        .IsRequired()
                        .HasColumnType("jsonb");

                    b.Property<long>("Status")
                        .HasColumnType("bigint");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("xmin");

                    b.ToTable("ValueUpdate", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Three NOT NULL flags; a new row gets false for each flag it does not set.
                    b.Property<bool>("IsActivated")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsUpdateActivated")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsUpdateLoggingEnabled")
                        .HasColumnType("boolean");

                    b.ToTable("Launcher.ConfigurationState", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<byte[]>("Svg")
                        .HasColumnType("bytea");

                    b.ToTable("Launcher.Icon", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // NOT NULL text with no length limit: null is refused, an empty string is not.
                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Launcher.Token", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // ValueGeneratedOnAdd without identity means EF leaves Date out of the INSERT
                    // while it is null and reads the stored value back afterwards. A non-null Date
                    // is sent as given.
                    b.Property<DateTime?>("Date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("DateOrderFinish")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("IsCancelled")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsEstimatedCompleted")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsRequiredHumanIntervention")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsSent")
                        .HasColumnType("boolean");

                    b.Property<string>("Message")
                        .HasColumnType("text");

                    // Number follows the same rule with an int: 0 is left out and replaced by the
                    // database's value, while 5 is inserted as 5.
                    b.Property<int>("Number")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<byte[]>("PdfBytes")
                        .HasColumnType("bytea");

                    b.Property<int>("SprawaId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    // Index for the required foreign key to SmartSMS.Sprawa declared below, so
                    // finding or cascading a Sprawa's notifications uses the index instead of a
                    // scan.
                    b.HasIndex("SprawaId");

                    b.ToTable("Ognivo.OgnivoNotification", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("AdresCyfrowy")
                        .HasColumnType("text");

                    b.Property<string>("IdentyfikatorKrajowySadu")
                        .HasColumnType("text");

                    b.Property<byte[]>("KlauzulaWykonalnosciKorzystajacegoZObslugi")
                        .HasColumnType("bytea");

                    b.Property<byte[]>("KlauzulaWykonalnosciRealnegoWierzyciela")
                        .HasColumnType("bytea");

                    // NumerRacWNiepodzielnejMasiePodstawowej and the two NumerWierzyciela columns
                    // are NOT NULL ints, so a row created without them stores 0.
                    // RodzajNumeruNationalIdWierzyciela below is nullable and can hold null.
                    b.Property<int>("NumerRacWNiepodzielnejMasiePodstawowej")
                        .HasColumnType("integer");

                    b.Property<int>("NumerWierzycielaWGlownymRejestrze")
                        .HasColumnType("integer");

                    b.Property<int>("NumerWierzycielaWPlikXML")
                        .HasColumnType("integer");

                    b.Property<string>("RachunekBankowyKorzystajacegoZObslugiJakoSwiadczeniuNieTworzacemMasy")
                        .HasColumnType("text");

                    b.Property<string>("RachunekBankowyKorzystajacegoZObslugiJakoSwiadczeniuTworzacemMase")
                        .HasColumnType("text");

                    b.Property<string>("RachunekBankowyKorzystajacegoZObslugiTozsamyZWierzycielem")
                        .HasColumnType("text");

                    b.Property<string>("RachunekBankowyRealnegoWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("RachunekWirtualny")
                        .HasColumnType("text");

                    b.Property<int?>("RodzajNumeruNationalIdWierzyciela")
                        .HasColumnType("integer");

                    // SprawaId is indexed below, but no relationship in this model uses it, so the
                    // database does not check it against SmartSMS.Sprawa.
                    b.Property<int>("SprawaId")
                        .HasColumnType("integer");

                    b.Property<string>("TozsamoscRachunkuRealnegoWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("WartoscNumeruNationalIdWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNaPlikNazwa")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwa")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaDrugRealnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaDrugWirtualnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaKorzystajacegoZObslugi")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaPelnomocnika")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaPelnomocnikaWirtualnychWierzycieli")
                        .HasColumnType("text");

                    b.Property<string>("WierzycielNazwaSprawcyKradziezy")
                        .HasColumnType("text");

                    b.Property<string>("WniosekKorzystajacegoZObslugiJakoSwiadczeniuNieTworzacemMasy")
                        .HasColumnType("text");

                    b.Property<string>("WniosekKorzystajacegoZObslugiJakoSwiadczeniuTworzacemMase")
                        .HasColumnType("text");

                    b.Property<string>("WniosekKorzystajacegoZObslugiTozsamyZWierzycielem")
                        .HasColumnType("text");

                    b.Property<string>("WniosekRealnegoWierzyciela")
                        .HasColumnType("text");

                    b.Property<string>("WniosekWirtualnegoWierzycielaWGlownymRejestrze")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Ognivo.OgnivoRachunekBankowy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // With RachunekId, DluznikId forms the composite key, so each pair appears
                    // once; linking the same Dluznik to the same Rachunek twice fails on the key.
                    b.Property<string>("DluznikId")
                        .HasColumnType("text");

                    b.Property<int>("RachunekId")
                        .HasColumnType("integer");

                    b.HasKey("DluznikId", "RachunekId");

                    // The composite key's index leads with DluznikId, which already serves lookups
                    // by that column. RachunekId sits second, so it needs this index of its own
                    // for lookups and for cascades from OgnivoRachunekBankowy.
                    b.HasIndex("RachunekId");

                    b.ToTable("Ognivo.OgnivoRachunekBankowyDluznika", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<int?>("Code")
                        .HasColumnType("integer");

                    b.Property<byte[]>("FileBytes")
                        .HasColumnType("bytea");

                    b.Property<bool>("IsDocumentOk")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsError")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsSftpMessageDeleted")
                        .HasColumnType("boolean");

                    b.Property<string>("Message")
                        .HasColumnType("text");

                    // Nullable, and the foreign key to OgnivoWyslanePismo declared below; a null
                    // value ties the response to no OgnivoWyslanePismo row.
                    b.Property<int?>("NumerTransakcji")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("Ognivo.OgnivoResponse", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Same rule as OgnivoNotification.Date: a null DataWyslania is left out of the
                    // INSERT and the stored value is read back.
                    b.Property<DateTime?>("DataWyslania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    // EpuId, Id_PlatnosciOgnivo, KodRodzajuWysylki, PowrotDoOgnivaPrawnaPodstawa,
                    // RodzajRachunku, SprawaId and TypId are NOT NULL ints with no relationship in
                    // this model, so none is checked against another table.
                    b.Property<int>("EpuId")
                        .HasColumnType("integer");

                    b.Property<int>("Id_PlatnosciOgnivo")
                        .HasColumnType("integer");

                    b.Property<string>("JestPodstawoweSwiadczenie")
                        .HasColumnType("text");

                    b.Property<string>("JestSwiadczenieOdsetekKosztowProcesowychWZaleznoscodKwotyBagatelnej")
                        .HasColumnType("text");

                    b.Property<int>("KodRodzajuWysylki")
                        .HasColumnType("integer");

                    b.Property<string>("NRB")
                        .HasColumnType("text");

                    // NumerRachunku is a nullable int, while NRB, RachunekBankowy and
                    // RachunekBankowyDluznika are nullable text, so leading zeros survive only in
                    // the text columns.
                    b.Property<int?>("NumerRachunku")
                        .HasColumnType("integer");

                    b.Property<string>("PowrotDoOgnivaKwota")
                        .HasColumnType("text");

                    b.Property<int>("PowrotDoOgnivaPrawnaPodstawa")
                        .HasColumnType("integer");

                    b.Property<string>("RachunekBankowy")
                        .HasColumnType("text");

                    b.Property<string>("RachunekBankowyDluznika")
                        .HasColumnType("text");

                    b.Property<int>("RodzajRachunku")
                        .HasColumnType("integer");

                    b.Property<int>("SprawaId")
                        .HasColumnType("integer");

                    b.Property<string>("SwiadczenieNiepieniezne")
                        .HasColumnType("text");

                    b.Property<int>("TypId")
                        .HasColumnType("integer");

                    b.Property<string>("Zawartosc")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Ognivo.OgnivoWyslanePismo", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("PismoId")
                        .HasColumnType("integer");

                    b.Property<string>("DluznikId")
                        .HasColumnType("text");

                    // The key leads with PismoId, so lookups by PismoId use the key's own index,
                    // and a given PismoId and DluznikId pair can occur once.
                    b.HasKey("PismoId", "DluznikId");

                    // DluznikId is second in the key, so it gets its own index for lookups and for
                    // cascades from Uczestnik.
                    b.HasIndex("DluznikId");

                    b.ToTable("Ognivo.OgnivoWyslanePismoDluznik", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Required foreign key to OgnivoRachunekBankowy: an OgnivoZajetyRachunek row
                    // cannot be saved without an existing target, and the index below serves that
                    // lookup.
                    b.Property<int>("BankaId")
                        .HasColumnType("integer");

                    b.Property<string>("MmrId")
                        .HasColumnType("text");

                    b.Property<string>("NumerIPlec")
                        .HasColumnType("text");

                    b.Property<string>("NumerRachunku")
                        .HasColumnType("text");

                    b.Property<string>("NumerRachunkuWSformacieRb27")
                        .HasColumnType("text");

                    b.Property<string>("OpisRachunku")
                        .HasColumnType("text");

                    b.Property<int>("OznaczenieKategoriiRachunku")
                        .HasColumnType("integer");

                    b.Property<int?>("RodzajRAchunkuWSformacieRb27S")
                        .HasColumnType("integer");

                    b.Property<string>("RodzajRachunku")
                        .HasColumnType("text");

                    b.Property<string>("TypWaluty")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("BankaId");

                    b.ToTable("Ognivo.OgnivoZajetyRachunek", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<string>("Key")
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    // Declared under the Shared namespace but mapped to the Launcher.Configuration
                    // table beside the other Launcher tables; Key and Value are both nullable
                    // text.
                    b.ToTable("Launcher.Configuration", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // NumberTo, Text and Typ are NOT NULL, so null fails the insert, while
                    // SendingDate, a non-nullable DateTime, falls back to DateTime.MinValue when
                    // unset.
                    b.Property<string>("NumberTo")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("NumerTelefonuId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("SendingDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.ToTable("SmartSMS.HistoriaWiadomosci", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Required foreign key to Sprawa declared further down; the index below serves
                    // both lookups and the cascade.
                    b.Property<int>("SprawaId")
                        .HasColumnType("integer");

                    b.Property<string>("Standard")
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("SmartSMS.NumerTelefonu", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // TimeStamp is the key, so a row is identified by an exact timestamp: midnight
                    // and 08:00 of the same day are two distinct keys, and writing the same
                    // timestamp twice fails.
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("timestamp without time zone");

                    // Each flag is a NOT NULL boolean, so an unset flag is stored as false.
                    b.Property<bool>("CzyJestDzienWolny")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestSobota")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestSwietem")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestWDniuOgloszeniaStanuWyjatkowego")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestWeWskazanymDniuWstrzymanieDoreczenKorespondencjiWSprawachCywilnych")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestWeWskazanymDniuZawieszenieBiegowTerminowWSprawachCywilnych")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestWTymDnuZawieszenieDzialanoscSadow")
                        .HasColumnType("boolean");

                    b.Property<bool>("NadmiernieObsluzonyPracownikami")
                        .HasColumnType("boolean");

                    b.HasKey("TimeStamp");

                    b.ToTable("SmartSMS.ObsluzonyDzien", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // Od is NOT NULL while Do may be null; no check constraint relates the two, so
                    // a Do earlier than Od is stored as given.
                    b.Property<DateTime>("Od")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("Do")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("NumerTelefonuId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.ToTable("SmartSMS.OkresMonitorowania", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("Od")
                        .IsRequired()
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("Do")
                        .HasColumnType("timestamp without time zone");

                    // Required foreign key to OkresMonitorowania declared further down; rows here
                    // are deleted with their OkresMonitorowania.
                    b.Property<int>("OkresMonitorowaniaId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("OkresMonitorowaniaId");

                    b.ToTable("SmartSMS.OkresPozaMonitorowaniem", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("PlannedPaymentDate")
                        .HasColumnType("timestamp without time zone");

                    // numeric without precision or scale stores the decimal exactly as given, so
                    // 123.456 keeps all three decimals and is not rounded.
                    b.Property<decimal>("Value")
                        .HasColumnType("numeric");

                    b.Property<string>("WalutaSymbol")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("SmartSMS.Rata", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<bool>("CzyKontoNadluzneRozliczone")
                        .HasColumnType("boolean");

                    b.Property<string>("Oznaczenie")
                        .HasColumnType("text");

                    b.Property<string>("SygnaturaPelna")
                        .HasColumnType("text");

                    // WersjaRozwiazania is a NOT NULL int, stored as 0 when unset.
                    b.Property<int>("WersjaRozwiazania")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    // A second Sprawa with the same SygnaturaPelna is refused. The column is
                    // nullable, and PostgreSQL treats nulls as distinct in a unique index, so any
                    // number of rows may leave it null.
                    b.HasIndex("SygnaturaPelna")
                        .IsUnique();

                    b.ToTable("SmartSMS.Sprawa", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("CzyJestRozliczonaZKontemNadluznym")
                        .HasColumnType("text");

                    b.Property<bool>("CzyJestStronaCywilna")
                        .HasColumnType("boolean");

                    b.Property<bool>("CzyJestStronaSprawy")
                        .HasColumnType("boolean");

                    // Imie, Nazwisko and Nazwa are all NOT NULL, so a Uczestnik with only a Nazwa
                    // must still carry non-null strings for the other two, empty ones included.
                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("SprawaId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("SmartSMS.Uczestnik", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataType");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // Targets ExtTable through TableId rather than its key, so EF treats TableId
                    // as an alternate key. Each RecordInsert must point at an existing TableId,
                    // and deleting that ExtTable row cascades to its RecordInsert rows; no
                    // navigation is declared on either side.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany()
                        .HasForeignKey("UpdateTableId")
                        .HasPrincipalKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ValueUpdate", null)
                        .WithMany("Updates")
                        .HasForeignKey("xmin");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Navigation("Updates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Required and cascading: deleting a Sprawa deletes its OgnivoNotification
                    // rows, and a notification cannot be saved without an existing SprawaId.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Names the Sprawa property as this relationship's reference end, so EF fills
                    // it when the notification is loaded with Include; the Sprawa side declares no
                    // collection.
                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Required, cascading link to Uczestnik: removing that Uczestnik removes its
                    // rows here, and through the Sprawa-to-Uczestnik cascade further down,
                    // deleting a Sprawa reaches them too.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Dluznik")
                        .WithMany()
                        .HasForeignKey("DluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting an OgnivoRachunekBankowy likewise removes every link row pointing
                    // at it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Rachunek")
                        .WithMany()
                        .HasForeignKey("RachunekId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dluznik");

                    b.Navigation("Rachunek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // Optional, with no navigation on either side and no OnDelete, so EF's default
                    // for optional relationships applies rather than cascade, and an
                    // OgnivoResponse row is not deleted with its OgnivoWyslanePismo.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany()
                        .HasForeignKey("NumerTransakcji");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Both ends of this link table cascade, so a row disappears when either its
                    // Uczestnik or its OgnivoWyslanePismo is deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Dluznik")
                        .WithMany()
                        .HasForeignKey("DluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                        .WithMany()
                        .HasForeignKey("PismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dluznik");

                    b.Navigation("Pismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // Deleting an OgnivoRachunekBankowy deletes its OgnivoZajetyRachunek rows
                    // through BankaId, as well as the link rows in OgnivoRachunekBankowyDluznika.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Bank")
                        .WithMany()
                        .HasForeignKey("BankaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Bank");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // Deleting a NumerTelefonu deletes its whole HistoriaWiadomosci, and a message
                    // cannot be saved for a missing NumerTelefonuId.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NumerTelefonu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Together with the cascades on HistoriaWiadomosci and OkresMonitorowania,
                    // deleting one Sprawa with two NumerTelefonu rows, each holding three
                    // HistoriaWiadomosci rows, removes 1 + 2 + 6 = 9 rows before the monitoring
                    // periods, Uczestnik and OgnivoNotification rows are counted.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // The navigation is named Monitorowany though its target is NumerTelefonu, so
                    // code reaches the NumerTelefonu row through that name.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "Monitorowany")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Monitorowany");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // This makes the chain Sprawa, NumerTelefonu, OkresMonitorowania,
                    // OkresPozaMonitorowaniem three cascades deep, so deleting one Sprawa can
                    // remove rows three tables away.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", "OkresMonitorowania")
                        .WithMany()
                        .HasForeignKey("OkresMonitorowaniaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OkresMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // SprawaId is not among the Rata properties declared above, so EF adds it as a
                    // shadow property. With no IsRequired and no OnDelete, the relationship is
                    // optional: a Rata may have no Sprawa, and deleting a Sprawa does not cascade
                    // to its Rata rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                        .WithMany()
                        .HasForeignKey("SprawaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Cascades from Sprawa to Uczestnik, which in turn cascade to
                    // OgnivoRachunekBankowyDluznika and OgnivoWyslanePismoDluznik, so one Sprawa
                    // delete reaches both link tables.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });
#pragma warning restore 612, 618
        }
    }
}
