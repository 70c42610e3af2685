/*
 * Builds the PostgreSQL model that EF Core treats as this migration's target: the schema as it
 * stands once the migration has run. BuildTargetModel first sets model-wide Npgsql annotations. It
 * then declares each entity type by type-name string with its columns, store types, nullability,
 * keys, indexes and table or schema. Only after all entities exist does a second pass near the end
 * add the relationships and their delete rules. Because entities are named by strings rather than
 * CLR types, this model keeps its shape even if the entity classes change. Four tables stay in the
 * model but are excluded from migrations, and one entity maps to no table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide Npgsql annotations. With the serial strategy as the default, integer
            // properties marked ValueGeneratedOnAdd become serial columns unless a property
            // chooses its own strategy, as DiagnosticData.Id does below. The limit of 63 matches
            // PostgreSQL's identifier length. EF Core shortens any generated name longer than
            // that, such as key constraint or index names, so a name seen in the database can
            // differ from the full name built from the entity and column.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);
          
            // Every column below is declared with an explicit store type, so the model knows each
            // column's exact PostgreSQL type. Strings marked IsRequired become NOT NULL. Strings
            // without it accept null, because nullable reference types are disabled here.
            // Non-nullable value types such as int, long and DateTime become NOT NULL, and an
            // unset property is saved as its CLR default, for example 0.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    // The column name is set to lower-case id, while the other columns keep the
                    // property's mixed-case name. Npgsql quotes identifiers, and PostgreSQL folds
                    // unquoted identifiers to lower case. Raw SQL can therefore write id bare but
                    // must write "CurrentCultureId" in quotes with its exact case.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("id");

                    // Replaces the model-wide serial default for this key with an identity column
                    // generated by default. PostgreSQL assigns the next value when the INSERT
                    // leaves the column out, which EF Core does while Id is still 0. An explicit
                    // non-zero Id is sent and stored as given. Explicit values do not advance the
                    // identity's sequence, so a later generated value can equal one already
                    // inserted by hand.
                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("Id"));

                    b.Property<int>("CurrentCultureId")
                        .HasColumnType("integer");

                    b.Property<int>("CurrentUICultureId")
                        .HasColumnType("integer");

                    // A required string cannot be null, but an empty string still passes.
                    // varchar(256) makes PostgreSQL reject longer text. For example, a
                    // 257-character assembly name fails on save, and EF Core reports the failure
                    // as a DbUpdateException for the whole SaveChanges call.
                    b.Property<string>("EntryAssembly")
                        .IsRequired()
                        .HasColumnType("character varying(256)");

                    // A version string longer than 16 characters is rejected by the column type,
                    // not trimmed.
                    b.Property<string>("EntryAssemblyVersion")
                        .IsRequired()
                        .HasColumnType("character varying(16)");

                    b.Property<DateTime>("Generated")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("OperatingSystemId")
                        .IsRequired()
                        .HasColumnType("character varying(128)");

                    // Both counters are NOT NULL bigint, so an unset property is stored as 0
                    // rather than null.
                    b.Property<long>("PrimaryDb")
                        .HasColumnType("bigint");

                    b.Property<long>("SecondaryDb")
                        .HasColumnType("bigint");

                    // The byte array is optional: a null Zip is stored as NULL, while an empty
                    // array is stored as an empty bytea value. Nothing here limits its size.
                    b.Property<byte[]>("Zip")
                        .HasColumnType("bytea");

                    b.HasKey("Id");

                    // ExcludeFromMigrations keeps the table in the model, so queries and saves use
                    // the columns above. Migrations never create, alter or drop it. The existing
                    // table must therefore already have these columns and types, or the SQL EF
                    // Core generates will fail at run time.
                    b.ToTable("DiagnosticData", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // Column names in this table mix two forms. ID, ID_PRACOWNIKA, ID_SPRAWY, PLEC and
            // T_KEY are set explicitly in upper case, while Data and Komentarz keep the property
            // name. Raw SQL must quote each one with its exact case; for example, unquoted
            // ID_SPRAWY would fold to id_sprawy and not match.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // No serial or identity strategy is attached to this numeric key, because the
                    // model-wide serial strategy covers integer types only. ValueGeneratedOnAdd
                    // still makes EF Core leave the column out of the INSERT while the property is
                    // 0 and read the stored value back afterwards. numeric(12,0) holds whole
                    // numbers of up to 12 digits: 999999999999 fits, 1000000000000 is rejected,
                    // and 5.5 is rounded to 6.
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp with time zone");

                    // These nullable numbers are plain values in this model. No relationship below
                    // uses them, so EF Core neither loads related rows through them nor cascades
                    // deletes along them.
                    b.Property<decimal?>("IdPracownika")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_PRACOWNIKA");

                    b.Property<decimal?>("IdSprawy")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_SPRAWY");

                    b.Property<string>("Komentarz")
                        .HasColumnType("character varying(2048)");

                    // varchar(1) accepts null or one character; a two-character value fails on
                    // save.
                    b.Property<string>("Plec")
                        .HasColumnType("character varying(1)")
                        .HasColumnName("PLEC");

                    b.Property<decimal?>("TKey")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("T_KEY");

                    b.HasKey("Id");

                    // This table is kept out of migrations just as DiagnosticData is, so its
                    // existing columns must match the mapping above.
                    b.ToTable("Adnotacje", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // Each non-key column here has an explicit upper-case name (ID_UZYTKOWNIKA, KOD,
            // KOMENTARZ, T_KEY). Hand-written SQL against this table must quote all of them, for
            // example "KOD". The table is also excluded from migrations below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<decimal?>("IdUzytkownika")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_UZYTKOWNIKA");

                    b.Property<string>("Kod")
                        .HasColumnType("character varying(50)")
                        .HasColumnName("KOD");

                    b.Property<string>("Komentarz")
                        .HasColumnType("character varying(2000)")
                        .HasColumnName("KOMENTARZ");

                    b.Property<decimal?>("TKey")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("T_KEY");

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // The entity has only its numeric key and no other mapped property.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.HasKey("Id");

                    // A null table name maps this entity to no table. Migrations create nothing
                    // for it, and this model gives EF Core no table to read it from or write it
                    // to.
                    b.ToTable((string)null);
                });

            // This is the widest of the excluded tables. Only ID, ID_RODZAJU, ID_SPRAWY,
            // KOMENTARZ, PLEC, PRIORYTET, REP_LICZBA, REP_OPIS, T_KEY and TEL_KONTAKT get explicit
            // upper-case names. Every other column keeps its property name's case, including NIP
            // and ofMail. All strings are optional, and their varchar limits range from 1 to 128
            // characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<string>("Adres")
                        .HasColumnType("character varying(100)");

                    b.Property<decimal?>("IdRodzaju")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_RODZAJU");

                    b.Property<decimal?>("IdSprawy")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_SPRAWY");

                    b.Property<string>("Komentarz")
                        .HasColumnType("character varying(128)")
                        .HasColumnName("KOMENTARZ");

                    b.Property<string>("Miasto")
                        .HasColumnType("character varying(50)");

                    // No column name is set, so the column is called NIP in upper case, taken from
                    // the property. Like every mixed- or upper-case name, raw SQL must quote it as
                    // "NIP".
                    b.Property<string>("NIP")
                        .HasColumnType("character varying(20)");

                    b.Property<string>("Nazwa")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Pelnomocnik")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PelnomocnikAdres")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PelnomocnikKomentarz")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("PelnomocnikMiasto")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PelnomocnikTel")
                        .HasColumnType("character varying(30)");

                    b.Property<string>("PelnomocnikTytul")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("PelnomocnikUl")
                        .HasColumnType("character varying(50)");

                    // Both Zip columns here are varchar(8). A postal code with more than eight
                    // characters, spaces included, is rejected.
                    b.Property<string>("PelnomocnikZip")
                        .HasColumnType("character varying(8)");

                    b.Property<string>("PelnomocnikofMail")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Plec")
                        .HasColumnType("character varying(1)")
                        .HasColumnName("PLEC");

                    b.Property<decimal?>("Priorytet")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("PRIORYTET");

                    b.Property<string>("RepLiczba")
                        .HasColumnType("character varying(128)")
                        .HasColumnName("REP_LICZBA");

                    b.Property<string>("RepOpis")
                        .HasColumnType("character varying(128)")
                        .HasColumnName("REP_OPIS");

                    b.Property<decimal?>("TKey")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("T_KEY");

                    b.Property<string>("TelKontakt")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("TEL_KONTAKT");

                    b.Property<string>("Tytul")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("Ul")
                        .HasColumnType("character varying(50)");

                    // This is the only non-nullable decimal in this entity, so an unset value is
                    // saved as 0. Plain numeric has no declared precision or scale. Unlike the
                    // numeric(12,0) keys, a fractional value such as 12.75 is kept as written and
                    // not rounded to a whole number.
                    b.Property<decimal>("WartoscLiczbowa")
                        .HasColumnType("numeric");

                    b.Property<string>("Zip")
                        .HasColumnType("character varying(8)");

                    b.Property<string>("ofMail")
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.ToTable("Wierzyciele", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // No per-property strategy is set, so the model-wide serial strategy applies to this
            // key. PostgreSQL fills Id from the column's sequence when EF Core leaves it out of
            // the INSERT, which happens while Id is 0. The same holds for every other integer Id
            // marked ValueGeneratedOnAdd in this model; DiagnosticData.Id is the one exception.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Kod")
                        .IsRequired()
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("character varying(250)");

                    // text has no length limit and the property is optional, unlike the two
                    // required varchar columns above it.
                    b.Property<string>("Opis")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // The table name differs from the entity name. A null schema places the table
                    // in the database's default schema, the same result as the one-argument
                    // ToTable calls further down.
                    b.ToTable("DataTypes", (string)null);
                });

            // TableId is declared here only as a property with an index. Its foreign key to
            // ExtTable, with a cascading delete, is added in the relationship section near the
            // end, after both entity types exist.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DataTypeId")
                        .HasColumnType("integer");

                    b.Property<bool>("ExternalKey")
                        .HasColumnType("boolean");

                    // Both Kolumna and Nazwa are required and capped at 150 characters. An empty
                    // string is accepted; null is not.
                    b.Property<string>("Kolumna")
                        .IsRequired()
                        .HasColumnType("character varying(150)");

                    b.Property<int>("MaximumLength")
                        .HasColumnType("integer");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("character varying(150)");

                    // The three flags are NOT NULL booleans, so an unset flag is stored as false.
                    b.Property<bool>("PrimaryKey")
                        .HasColumnType("boolean");

                    b.Property<bool>("Required")
                        .HasColumnType("boolean");

                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    // This non-unique index lets many columns share one TableId. It speeds lookups
                    // of a table's columns and the cascading delete from ExtTable.
                    b.HasIndex("TableId");

                    b.ToTable("Columns", (string)null);
                });

            // Stored in a table named Logs rather than after the entity. SQL written against this
            // data must use that table name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // ApplicationAssemblyName, UserName and UserNameRdb are required, so each sync
                    // row needs all three strings set before saving. An empty string still passes.
                    b.Property<string>("ApplicationAssemblyName")
                        .IsRequired()
                        .HasColumnType("character varying(200)");

                    b.Property<long>("Hash")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("SyncDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid>("SyncId")
                        .HasColumnType("anyelement");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("character varying(250)");

                    b.Property<string>("UserNameRdb")
                        .IsRequired()
                        .HasColumnType("character varying(250)");

                    b.HasKey("Id");

                    b.ToTable("Logs", (string)null);
                });

            // Holds only its serial key. The relationship section makes it the principal for both
            // ExtColumn and RecordInsert rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("Tables", (string)null);
                });

            // RecordId is a plain bigint that no relationship in this model uses. TableId is the
            // indexed foreign key that the relationship section ties to ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<long>("RecordId")
                        .HasColumnType("bigint");

                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.ToTable("RecordInserts", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("ColumnId")
                        .HasColumnType("integer");

                    // Both OldValue and NewValue may be null and have no length limit.
                    b.Property<string>("NewValue")
                        .HasColumnType("text");

                    b.Property<string>("OldValue")
                        .HasColumnType("text");

                    b.Property<long>("RecordId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.ToTable("RecordUpdates", (string)null);
                });

            // Of the four value columns, only ShortValue is required and it is capped at 250
            // characters. IntValue, LongValue and NumericValue may each be null, so a row can fill
            // any mix of them. The key here is a bigint, unlike the integer keys of the other
            // entity types in its group.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("IntValue")
                        .HasColumnType("bigint");

                    b.Property<string>("LongValue")
                        .HasColumnType("text");

                    b.Property<decimal?>("NumericValue")
                        .HasColumnType("numeric");

                    b.Property<string>("ShortValue")
                        .IsRequired()
                        .HasColumnType("character varying(250)");

                    b.HasKey("Id");

                    b.ToTable("ValueUpdates", (string)null);
                });

            // Cfg is an optional byte array and Mail and User are unlimited text. JobId is a
            // non-nullable uuid, so an unset JobId is stored as the all-zero Guid rather than
            // null. With a one-argument ToTable, the table goes to the default schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool>("AutoUpdate")
                        .HasColumnType("boolean");

                    b.Property<byte[]>("Cfg")
                        .HasColumnType("bytea");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid>("JobId")
                        .HasColumnType("uuid");

                    b.Property<string>("Mail")
                        .HasColumnType("text");

                    b.Property<DateTime>("ModifiedDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("User")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates");
                });

            // Id is marked as generated on add, yet it is not the key. EF Core leaves Id out of
            // the INSERT while it is 0 and reads back the value the database stores.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("Base64Content")
                        .HasColumnType("text");

                    b.Property<string>("BinarySha256")
                        .HasColumnType("text");

                    b.Property<byte[]>("Content")
                        .HasColumnType("bytea");

                    b.Property<int>("Height")
                        .HasColumnType("integer");

                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("ModifiedDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ProcessId")
                        .HasColumnType("integer");

                    b.Property<int>("Width")
                        .HasColumnType("integer");

                    // The primary key is the text Name, which nothing generates, so the caller
                    // must set it before saving. Inserting a second icon with an existing Name
                    // fails on the key even if its Id differs.
                    b.HasKey("Name");

                    // A non-unique index on ProcessId; several icons may carry the same ProcessId.
                    b.HasIndex("ProcessId");

                    b.ToTable("Icons");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // IconName and Name are required text. OrderInList is the only nullable column
                    // in this table, so null is stored when no position is given.
                    b.Property<string>("IconName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("ModifiedDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("OrderInList")
                        .HasColumnType("integer");

                    b.Property<int>("Type")
                        .HasColumnType("integer");

                    b.Property<bool>("UseAsDefault")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("Processes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // Expires may be null, while Sygned is NOT NULL and falls back to DateTime's
                    // default value when unset. Uuid is a non-nullable uuid, so an unset value is
                    // stored as the all-zero Guid.
                    b.Property<DateTime?>("Expires")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("State")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Sygned")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.ToTable("Tokens");
                });

            // One of the seven entity types mapped into the EPU-OGNIVO schema. Apart from ID and
            // NUMER_PK, the columns keep their property names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // The message and filing dates are stored as strings of up to 40 characters,
                    // not as timestamps. Sorting or comparing them in SQL therefore compares text,
                    // and any date format that fits is accepted.
                    b.Property<string>("DataWiadomosci")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("DataZlozenia")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("DatakomArchiwumId")
                        .HasColumnType("character varying(10)");

                    b.Property<string>("FaultCode")
                        .HasColumnType("character varying(100)");

                    b.Property<string>("FaultMessage")
                        .HasColumnType("character varying(512)");

                    b.Property<string>("IdPodmiotu")
                        .HasColumnType("character varying(20)");

                    // Identyfikator1 is a non-nullable uuid and Kod a non-nullable bigint. Unset,
                    // they are stored as the all-zero Guid and 0.
                    b.Property<Guid>("Identyfikator1")
                        .HasColumnType("uuid");

                    b.Property<string>("Identyfikator2")
                        .HasColumnType("character varying(40)");

                    b.Property<long>("Kod")
                        .HasColumnType("bigint");

                    b.Property<string>("KodBledu")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("KodPozwu")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("KodRodzWierzyciela")
                        .HasColumnType("character varying(50)");

                    // A non-nullable numeric(12,0) in the upper-case column NUMER_PK. It is
                    // indexed below but takes part in no relationship.
                    b.Property<decimal>("NumerPk")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("NUMER_PK");

                    b.Property<string>("Opis")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("OpisBledu")
                        .HasColumnType("character varying(128)");

                    // For a nullable property the unset value is null. EF Core leaves the column
                    // out of the INSERT while the property is null and reads back whatever the row
                    // then holds. A value set before saving is sent as is, and later updates send
                    // it like any other column.
                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    // The index is not unique, so several notifications may share one NumerPk.
                    b.HasIndex("NumerPk");

                    // The schema name contains a hyphen, so raw SQL must quote it, as in
                    // "EPU-OGNIVO"."Notifications". Unquoted, the hyphen would be parsed as a
                    // minus sign.
                    b.ToTable("Notifications", "EPU-OGNIVO");
                });

            // Every column except the key is optional. Only IdWierzyciela gets an explicit
            // upper-case column name, ID_WIERZYCIELA.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<decimal?>("IdRodzajuWierzyciela")
                        .HasColumnType("numeric(12,0)");

                    b.Property<decimal?>("IdUczestnika")
                        .HasColumnType("numeric(12,0)");

                    b.Property<decimal?>("IdWierzyciela")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID_WIERZYCIELA");

                    // Kwota is held as a string of up to 20 characters, not as numeric. SQL
                    // arithmetic or ordering on it works on text unless it is cast.
                    b.Property<string>("Kwota")
                        .HasColumnType("character varying(20)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PelnaNazwa")
                        .HasColumnType("text");

                    b.Property<string>("TypRachunku")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("TypWierzyciela")
                        .HasColumnType("character varying(40)");

                    b.HasKey("Id");

                    b.ToTable("RachunkiBankowe", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<string>("Iban")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("Identyfikator")
                        .HasColumnType("character varying(40)");

                    // The only explicitly named column besides ID is IDENTYFIKATOR_PK. Nadpisany
                    // is a NOT NULL boolean, so an unset value is saved as false.
                    b.Property<decimal?>("IdentyfikatorPk")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("IDENTYFIKATOR_PK");

                    b.Property<bool>("Nadpisany")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Typ")
                        .HasColumnType("character varying(40)");

                    b.HasKey("Id");

                    b.ToTable("RachunkiBankoweDluznika", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // ByIdentificator1 is capped at 37 characters and Identificator at 64, while
                    // CceIdentificator and Details are unlimited text. Stworzono is NOT NULL, but
                    // OstatniaAktualizacja may be null.
                    b.Property<string>("ByIdentificator1")
                        .HasColumnType("character varying(37)");

                    b.Property<string>("CceIdentificator")
                        .HasColumnType("text");

                    b.Property<string>("Details")
                        .HasColumnType("text");

                    b.Property<string>("Identificator")
                        .HasColumnType("character varying(64)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("Stworzono")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("Responses", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<string>("Details")
                        .HasColumnType("text");

                    // JtOdpowiedz is a required numeric(12,0) and JtAdnotacja an optional one.
                    // Neither takes part in a relationship in this model, so both are stored as
                    // plain numbers.
                    b.Property<decimal?>("JtAdnotacja")
                        .HasColumnType("numeric(12,0)");

                    b.Property<decimal>("JtOdpowiedz")
                        .HasColumnType("numeric(12,0)");

                    b.Property<DateTime?>("Stworzono")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("SprawdzoneOdpowiedzi", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // AplikujEpoDlaDluznikaZwrotka is limited to 54 characters.
                    b.Property<string>("AplikujEpoDlaDluznikaZwrotka")
                        .HasColumnType("character varying(54)");

                    b.Property<string>("DataWiadomosci")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("DataWyslania")
                        .HasColumnType("character varying(40)");

                    b.Property<string>("DatakomArchiwumId")
                        .HasColumnType("character varying(10)");

                    // The four delivery-event timestamps are all nullable, so each can stay empty
                    // independently of the others.
                    b.Property<DateTime?>("DlaDluznikaDoreczenieZastepcze")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DlaDluznikaOdmowaPrzyjecia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DlaDluznikaPotwierdzenieOdbioru")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("DlaDluznikaTrackingId")
                        .HasColumnType("character varying(128)");

                    b.Property<DateTime?>("DlaDluznikaWyslanieNadawca")
                        .HasColumnType("timestamp with time zone");

                    // GuidForeign is a plain non-nullable uuid that no relationship uses, so an
                    // unset value is saved as the all-zero Guid.
                    b.Property<Guid>("GuidForeign")
                        .HasColumnType("uuid");

                    b.Property<string>("IdPodmiotu")
                        .HasColumnType("character varying(20)");

                    b.Property<Guid>("Identyfikator1")
                        .HasColumnType("uuid");

                    b.Property<string>("Identyfikator2")
                        .HasColumnType("character varying(40)");

                    b.Property<long>("Kod")
                        .HasColumnType("bigint");

                    b.Property<string>("KodRodzWierzyciela")
                        .HasColumnType("character varying(50)");

                    b.Property<decimal>("NumerPk")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("NUMER_PK");

                    b.Property<string>("Opis")
                        .HasColumnType("character varying(128)");

                    // Like the same column on OgnivoNotification, this is omitted from the INSERT
                    // while null and read back after saving.
                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    // The index on NumerPk is non-unique, so many sent letters can share a value.
                    b.HasIndex("NumerPk");

                    b.ToTable("WyslanePisma", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // Both strings are optional and capped at 54 characters, the same length as
                    // the related column on OgnivoWyslanePismo.
                    b.Property<string>("KodKlauzuli")
                        .HasColumnType("character varying(54)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Zwrotka")
                        .HasColumnType("character varying(54)");

                    b.HasKey("Id");

                    b.ToTable("WyslanePismaDluznik", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // Dlugosc is stored separately from Tresc, and nothing in this mapping ties it
                    // to the byte count of Tresc. Code that writes one must keep the other in step
                    // itself.
                    b.Property<int>("Dlugosc")
                        .HasColumnType("integer");

                    b.Property<string>("MimeType")
                        .HasColumnType("character varying(156)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<byte[]>("Tresc")
                        .HasColumnType("bytea");

                    b.Property<string>("Typ")
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    // The table name WyslanePismaZalaczniki differs from the entity name, so raw
                    // SQL must use the table name.
                    b.ToTable("WyslanePismaZalaczniki", "EPU-OGNIVO");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // ByOgnivo is a NOT NULL boolean that defaults to false when unset. RachunekId
                    // is a string of up to 37 characters, not a numeric key.
                    b.Property<bool>("ByOgnivo")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("RachunekId")
                        .HasColumnType("character varying(37)");

                    b.HasKey("Id");

                    b.ToTable("ZajeteRachunki", "EPU-OGNIVO");
                });

            // Apart from ID and NUMER_PK, the columns use their property names. FormularzId, Guid,
            // NumerId and NumerPk are NOT NULL, so each is stored as 0 when left unset.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("Doreczona")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DoreczonaDoKd")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("FormularzId")
                        .HasColumnType("bigint");

                    // The property named Guid maps to a bigint column, not to uuid.
                    b.Property<long>("Guid")
                        .HasColumnType("bigint");

                    b.Property<long?>("IdPlikuOdpowiedzi")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("IdReferenta")
                        .HasColumnType("numeric(12,0)");

                    b.Property<decimal?>("IdSadu")
                        .HasColumnType("numeric(12,0)");

                    b.Property<string>("ImpoBatch")
                        .HasColumnType("character varying(12)");

                    // numeric(22) has scale 0, so it holds whole numbers of up to 22 digits. That
                    // is wider than long, whose largest value, 9223372036854775807, has 19 digits.
                    b.Property<decimal?>("IndeksWydruku")
                        .HasColumnType("numeric(22)");

                    b.Property<string>("KodKreskowy")
                        .HasColumnType("character varying(48)");

                    b.Property<DateTime?>("KtoddDoKd")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Nadawca")
                        .HasColumnType("character varying(512)");

                    b.Property<int>("NumerId")
                        .HasColumnType("integer");

                    b.Property<decimal>("NumerPk")
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("NUMER_PK");

                    b.Property<DateTime?>("Odmowioda")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("Opracowanaprzez")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Wlasna")
                        .HasColumnType("character varying(16)");

                    b.Property<string>("WlasnaKsef")
                        .HasColumnType("character varying(64)");

                    b.Property<string>("WlasnaSd")
                        .HasColumnType("character varying(64)");

                    b.HasKey("Id");

                    // A null schema puts Przesylki in the default schema, as with the other tables
                    // of its group.
                    b.ToTable("Przesylki", (string)null);
                });

            // PrzesylkaId is nullable and indexed. Unlike PrzesylkaZdarzenia.PrzesylkaId, it is
            // not used by any relationship in this model, so EF Core treats it as a plain number.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DataOdbioru")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("ImportDataZlozenia")
                        .HasColumnType("timestamp with time zone");

                    // Omitted from the INSERT while null and read back after saving, like the
                    // other generated OstatniaAktualizacja columns.
                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Pesel")
                        .HasColumnType("character varying(16)");

                    b.Property<decimal?>("PrzesylkaId")
                        .HasColumnType("numeric(12,0)");

                    b.Property<string>("WlasnaSd")
                        .HasColumnType("character varying(32)");

                    b.HasKey("Id");

                    b.HasIndex("PrzesylkaId");

                    b.ToTable("PrzesylkiPisma", (string)null);
                });

            // Both PrzesylkaId and RodzajId are nullable and indexed. The relationship section
            // makes them foreign keys whose rows are set to null, not deleted, when the referenced
            // row goes away.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DataZdarzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("Importdatazlozenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("IndeksWydruku")
                        .HasColumnType("numeric(22)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("PrzesylkaId")
                        .HasColumnType("numeric(12,0)");

                    b.Property<int?>("RodzajId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("PrzesylkaId");

                    b.HasIndex("RodzajId");

                    b.ToTable("PrzesylkiZdarzenia", (string)null);
                });

            // The serial integer key of this lookup entity is the target of
            // PrzesylkaZdarzenia.RodzajId. Every descriptive column is optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Nazwa")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Opis")
                        .HasColumnType("character varying(510)");

                    b.Property<string>("Podstatus")
                        .HasColumnType("character varying(1)");

                    b.Property<string>("Status")
                        .HasColumnType("character varying(16)");

                    b.Property<string>("Typ")
                        .HasColumnType("character varying(32)");

                    b.HasKey("Id");

                    b.ToTable("RodzajeZdarzenPrzesylki", (string)null);
                });

            // The key is the caller-supplied string Key, at most 50 characters, with no generated
            // value. Saving a second row with an existing Key fails on the primary key. Value is
            // required, so a setting cannot be stored as null, though an empty string passes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<string>("Key")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("character varying(256)");

                    b.HasKey("Key");

                    b.ToTable("Configurations");
                });

            // The table name SmartSMSHistoriaWiadomosci keeps the upper-case SMS, while the other
            // SmartSMS tables use SmartSms. Queries must match each name's exact case.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<bool?>("ConfirmationRequested")
                        .HasColumnType("boolean");

                    b.Property<string>("ConfirmationRequestedTime")
                        .HasColumnType("character varying(128)");

                    // DeliveryReceiptCode is a non-nullable int and the foreign key of the
                    // relationship declared near the end. An unset value is saved as 0 and must
                    // then match a principal key.
                    b.Property<int>("DeliveryReceiptCode")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("EstimatedFinalizationDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("IloscProbWyslania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool?>("ImmediateExecution")
                        .HasColumnType("boolean");

                    b.Property<string>("ImmediateExecutionTime")
                        .HasColumnType("character varying(128)");

                    b.Property<DateTime?>("InvalidValidityDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool?>("IsImmediateExecution")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("LastOperationStateDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("LastOperationStateTimestamp")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("LastOperationStateValue")
                        .HasColumnType("text");

                    b.Property<int?>("OperatorSpecificErrorCode")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    // PrimitiveCollection maps each array to a single PostgreSQL array column. For
                    // example, a PhoneNumber of two strings is stored as one text[] value in the
                    // same row, not as two rows.
                    b.PrimitiveCollection<string[]>("PhoneNumber")
                        .HasColumnType("text[]");

                    b.Property<int>("Quantity")
                        .HasColumnType("integer");

                    // Each element of this array is a numeric(12,0). Fractional elements are
                    // rounded to whole numbers, and any element with more than 12 digits fails on
                    // save.
                    b.PrimitiveCollection<decimal[]>("RachunekId")
                        .HasColumnType("numeric(12,0)[]");

                    b.Property<string>("RequestStateDescription")
                        .HasColumnType("character varying(128)");

                    b.PrimitiveCollection<long[]>("SenderId")
                        .HasColumnType("bigint[]");

                    b.Property<string>("SubmitDate")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("Target")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("TemplateId")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("TemplateIdEpo")
                        .HasColumnType("character varying(128)");

                    b.Property<bool?>("TypeConfirmationRequested")
                        .HasColumnType("boolean");

                    b.Property<string>("ValidityDate")
                        .HasColumnType("character varying(128)");

                    // This required string is stored in the upper-case column VALUE. Raw SQL must
                    // write it as "VALUE".
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("character varying(512)")
                        .HasColumnName("VALUE");

                    b.Property<long>("WorkerId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // A non-unique index backing the DeliveryReceiptCode foreign key, so many
                    // messages may share one code.
                    b.HasIndex("DeliveryReceiptCode");

                    b.ToTable("SmartSMSHistoriaWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // IdMonity, OstatniaAktualizacja and the unlimited-text Value are all
                    // optional.
                    b.Property<long?>("IdMonity")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsNumeryTelefonow");
                });

            // Registers the type by name only, with no properties, key or table set here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DateFrom")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DateTo")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    // RataId is a non-nullable numeric, so every monitoring period must point at a
                    // Rata. The relationship section adds a cascading delete on it.
                    b.Property<decimal>("RataId")
                        .HasColumnType("numeric(12,0)");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSmsOkresyMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DataDo")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataOd")
                        .HasColumnType("timestamp with time zone");

                    // IdRaty is the required foreign key to Rata, named differently from RataId on
                    // OkresMonitorowania. Both lead to the same cascading rule.
                    b.Property<decimal>("IdRaty")
                        .HasColumnType("numeric(12,0)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    // The table name is spelled SmartSmsOkresePozaMonitorowaniem; SQL must use
                    // that exact spelling and case.
                    b.ToTable("SmartSmsOkresePozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    // numeric(137,33) fixes both precision and scale. PostgreSQL rounds a stored
                    // value to the declared number of fractional digits, and Sprawa.Data below
                    // uses the same type.
                    b.Property<decimal?>("Data")
                        .HasColumnType("numeric(137,33)");

                    b.Property<DateTime?>("DataRozpoczecia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("IdSprawy")
                        .HasColumnType("numeric(12,0)");

                    // IsEnabled, KierunekWyslania and LimitDat are NOT NULL, so unset values are
                    // saved as false and 0.
                    b.Property<bool>("IsEnabled")
                        .HasColumnType("boolean");

                    b.Property<int>("KierunekWyslania")
                        .HasColumnType("integer");

                    b.Property<int>("LimitDat")
                        .HasColumnType("integer");

                    // Nazwa is the only required string in this entity and is limited to 50
                    // characters.
                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("character varying(50)");

                    b.Property<decimal>("NumerRaty")
                        .HasColumnType("numeric(12,0)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("TemplateId")
                        .HasColumnType("character varying(200)");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsRaty");
                });

            // Holds only the key, one high-precision numeric and a timestamp, all but the key
            // optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<decimal?>("Data")
                        .HasColumnType("numeric(137,33)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("SmartSmsSprawy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(12,0)")
                        .HasColumnName("ID");

                    b.Property<string>("Imie")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("character varying(128)");

                    b.Property<string>("NazwiskoAdRePr")
                        .HasColumnType("text");

                    b.Property<string>("NazwiskoAdRePr2")
                        .HasColumnType("character varying(128)");

                    // NumerRaty and SprawaId are non-nullable plain numbers that no relationship
                    // uses, so unset values are stored as 0.
                    b.Property<decimal>("NumerRaty")
                        .HasColumnType("numeric(12,0)");

                    b.Property<DateTime?>("OstatniaAktualizacja")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("SprawaId")
                        .HasColumnType("numeric(12,0)");

                    // The property named Status is itself the nullable foreign key column. The
                    // navigation to the referenced row is StatusFk, set up in the relationship
                    // section.
                    b.Property<int?>("Status")
                        .HasColumnType("integer");

                    b.Property<string>("StatusDescription")
                        .HasColumnType("character varying(128)");

                    b.HasKey("Id");

                    b.HasIndex("Status");

                    b.ToTable("SmartSmsUczestnicy");
                });

            // Each string column here carries HasMaxLength(50) alongside varchar(50), so the
            // model's metadata and the column type give the same limit. A 51-character file name
            // is rejected by PostgreSQL on save.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaChessyPlik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DataOdczytu")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("IdPodmiotufrom")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("IdPodmiotuto")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("NazwaPliku")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<int>("NumerChessy")
                        .HasColumnType("integer");

                    // OdpowiedzId is a non-nullable bigint that no relationship uses.
                    b.Property<long>("OdpowiedzId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaChessyPlik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Contents is required, so null fails while an empty byte array is accepted.
                    // LastCheck is NOT NULL, but LastSuccessCheck may stay null until a check
                    // succeeds.
                    b.Property<byte[]>("Contents")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<DateTime>("LastCheck")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("LastSuccessCheck")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("MimeType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.ToTable("ZusillaNierozpoznanyPlik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("DataDoreczenia")
                        .HasColumnType("timestamp with time zone");

                    // IdCchkpw is a non-nullable bigint that defaults to 0, while DataDoreczenia
                    // is optional. The three strings are required and limited to 50 characters
                    // each.
                    b.Property<long>("IdCchkpw")
                        .HasColumnType("bigint");

                    b.Property<string>("Wersja")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Wiadomosctyp")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Zapytanieidentyfikator")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Imie and Nazwisko are required, while Numer and Rodzajdokumentu may be null.
                    // UstrojowaId is a plain non-nullable bigint.
                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Numer")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Rodzajdokumentu")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<long>("UstrojowaId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedzOsobaZglaszajaca");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<byte[]>("Contents")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<DateTime>("LastCheck")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("LastSuccessCheck")
                        .HasColumnType("timestamp with time zone");

                    // MessageId is a non-nullable plain bigint. The remaining columns mirror
                    // ZusillaNierozpoznanyPlik.
                    b.Property<long>("MessageId")
                        .HasColumnType("bigint");

                    b.Property<string>("MimeType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.ToTable("ZusillaPlikNiebedacyOdpowiedzia");
                });

            // Apart from the key, only Identyfikator and PrzekazId are NOT NULL. Every other
            // column, whether number, date or string, may be null, and each string is limited to
            // 50 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int?>("FaPrefiks")
                        .HasColumnType("integer");

                    b.Property<int?>("FaPrefiksRok")
                        .HasColumnType("integer");

                    b.Property<int?>("FaPrefiksVat")
                        .HasColumnType("integer");

                    b.Property<long?>("FaPrefiksoznaczenie")
                        .HasColumnType("bigint");

                    b.Property<long?>("FaPrefiksrozszerzenie")
                        .HasColumnType("bigint");

                    b.Property<int?>("FaRodzaj")
                        .HasColumnType("integer");

                    b.Property<string>("FaRodzajkod")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<DateTime?>("FaRodzajzf8579")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long?>("FaRodzajzf8579kod")
                        .HasColumnType("bigint");

                    // The decimal columns use plain numeric with no declared precision or scale,
                    // so fractional amounts are kept rather than rounded. The numeric(12,0) keys
                    // elsewhere would round them to whole numbers.
                    b.Property<decimal?>("FaRodzajzf8579kurs")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("FaRodzajzf8579kwota")
                        .HasColumnType("numeric");

                    b.Property<int?>("FaRodzajzf8579liczba")
                        .HasColumnType("integer");

                    b.Property<long?>("FaRodzajzf8579waluta")
                        .HasColumnType("bigint");

                    b.Property<int?>("FaRozszerzenie")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenieNrRacBud")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenieNrRacEpo")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenieTransa")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenieTransh")
                        .HasColumnType("integer");

                    b.Property<decimal?>("FaRozszerzenieWartswml")
                        .HasColumnType("numeric");

                    b.Property<int?>("FaRozszerzenieWerelek")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenieWramach")
                        .HasColumnType("integer");

                    b.Property<int?>("FaRozszerzenienrsz")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("FaVat")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int?>("FaVathandelrozlicza")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("FaVatotrzfakturzal")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int?>("FaVatwyst")
                        .HasColumnType("integer");

                    b.Property<int?>("FkIsn")
                        .HasColumnType("integer");

                    b.Property<long>("Identyfikator")
                        .HasColumnType("bigint");

                    b.Property<int?>("OsobaId")
                        .HasColumnType("integer");

                    b.Property<long?>("OwnerDlReqGcg")
                        .HasColumnType("bigint");

                    b.Property<string>("PlatnikKodie")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikNazwisko")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikPanstwo")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikPlaza")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<long?>("PlatnikStan")
                        .HasColumnType("bigint");

                    b.Property<string>("PlatnikTel")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikTemat")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikUl")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("PlatnikZip")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<long?>("Prefiks")
                        .HasColumnType("bigint");

                    b.Property<long>("PrzekazId")
                        .HasColumnType("bigint");

                    b.Property<string>("Przeznaczenie")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<DateTime?>("Przeznaczeniezf8579dataoplaty")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long?>("Przeznaczeniezf8579id")
                        .HasColumnType("bigint");

                    b.Property<string>("Przeznaczeniezf8579nr")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<long?>("Przeznaczeniezf8579sad")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("Przeznaczkwota")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("PrzeznaczkwotaVat")
                        .HasColumnType("numeric");

                    b.Property<long?>("PrzeznaczprzeznId")
                        .HasColumnType("bigint");

                    b.Property<long?>("PrzeznaczprzeznIdcchkpwkontrowane")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("PrzeznaczprzeznKli24")
                        .HasColumnType("numeric");

                    b.Property<long?>("PrzeznaczprzeznKli24kod")
                        .HasColumnType("bigint");

                    b.Property<string>("PrzeznaczprzeznNrklient")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<long?>("PrzeznaczprzeznPodmiot")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("PrzeznaczprzeznStawka")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("PrzeznaczstposobwyrVat")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("PrzeznaczstposobwyrVatwPLN")
                        .HasColumnType("numeric");

                    b.Property<int?>("PrzeznaczstposobwyrVatwPLNknr1")
                        .HasColumnType("integer");

                    b.Property<int?>("PrzeznaczstposobwyrVatwPLNknr2")
                        .HasColumnType("integer");

                    b.Property<int?>("PrzeznaczstposobwyrVatwPLNsymbpoz")
                        .HasColumnType("integer");

                    b.Property<int?>("PrzeznaczstposobwyrVatsymbpoz")
                        .HasColumnType("integer");

                    b.Property<string>("Rodzaj")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<int?>("Rodzajidsadu")
                        .HasColumnType("integer");

                    b.Property<decimal?>("RodzajidsaduAt")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("RodzajidsaduKt")
                        .HasColumnType("numeric");

                    b.Property<int?>("RodzajidsaduKurs")
                        .HasColumnType("integer");

                    b.Property<decimal?>("RodzajidsaduKwotaoryg")
                        .HasColumnType("numeric");

                    b.Property<int?>("RodzajidsaduKwotaorygknr4")
                        .HasColumnType("integer");

                    b.Property<int?>("RodzajidsaduKwotaorygmn")
                        .HasColumnType("integer");

                    b.Property<int?>("RodzajidsaduKwotaorygsymbpoz")
                        .HasColumnType("integer");

                    b.Property<int?>("RodzajidsaduRodzajgrupywkg")
                        .HasColumnType("integer");

                    b.Property<int?>("RodzajidsaduSymbpozzakres")
                        .HasColumnType("integer");

                    b.Property<long?>("Sad")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("Sadidpodmiot")
                        .HasColumnType("numeric");

                    b.Property<int?>("SadidpodmiotKow")
                        .HasColumnType("integer");

                    b.Property<long?>("Sadreferent")
                        .HasColumnType("bigint");

                    b.Property<int?>("Sadsymb")
                        .HasColumnType("integer");

                    b.Property<string>("Sadtrescpoz")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.ToTable("ZusillaRachunek");
                });

            // Relationships are declared in this second pass because a foreign key needs both its
            // entity types in the model. This one is required and cascades: deleting an ExtTable
            // row deletes its Columns rows. The empty WithMany means ExtTable has no collection
            // navigation for its columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany()
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Table");

                    // Updates is the collection side of the RecordUpdate-to-ExtColumn relationship
                    // declared below.
                    b.Navigation("Updates");
                });

            // Deleting an ExtTable row also deletes its RecordInserts rows, which ExtTable reaches
            // through its Inserts collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Inserts")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Table");
                });

            // Deleting an ExtColumn deletes its RecordUpdates rows. Chained with the two cascades
            // above, deleting one ExtTable row removes its columns and its record inserts, and
            // each of those columns takes its record updates with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("Updates")
                        .HasForeignKey("ColumnId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Column");
                });

            // A bare Entity call naming a type already configured above changes none of its
            // settings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka");

            // Both relationships are optional and use SetNull. Deleting a Przesylka, or a
            // RodzajeZdarzenPrzesylki row, sets PrzesylkaId or RodzajId to null on its events
            // instead of deleting them. That is possible only because both foreign keys are
            // nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany()
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", "RodzajZdarzenia")
                        .WithMany()
                        .HasForeignKey("RodzajId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("Przesylka");

                    b.Navigation("RodzajZdarzenia");
                });

            // The null name means a message has no reference navigation to its receipt. The
            // principal reaches its messages through its HistoriaWiadomosci collection, matched on
            // DeliveryReceiptCode.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.DeliveryReceipt", null)
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("DeliveryReceiptCode");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu");

            // Required and cascading: deleting a Rata deletes each of its monitoring periods.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Rata");
                });

            // Required and cascading on IdRaty. Together with the relationship above, deleting a
            // Rata removes the periods of both kinds.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresePozaMonitorowaniem")
                        .HasForeignKey("IdRaty")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Rata");
                });

            // Declares the two collections on Rata that are the inverse sides of the relationships
            // just above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Navigation("OkresePozaMonitorowaniem");

                    b.Navigation("OkresyMonitorowania");
                });

            // Optional with SetNull. Deleting a referenced status row sets Uczestnik.Status to
            // null, leaving the participant row in place.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Status", "StatusFk")
                        .WithMany()
                        .HasForeignKey("Status")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("StatusFk");
                });

            // These bare calls only name types configured above and add nothing to them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek");
        }
    }
}
