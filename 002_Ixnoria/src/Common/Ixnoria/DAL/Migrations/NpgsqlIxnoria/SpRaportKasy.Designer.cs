using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.EntityTypeConfiguration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    partial class SpRaportKasy
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The enum annotations list each type's labels. "Npgsql:Enum:trybplatnosci" holds the
            // same three labels that HasPostgresEnum declares below.
            modelBuilder.HasAnnotation("Npgsql:Enum:rodzajtransakcjinpm", "0,1")
                .HasAnnotation("Npgsql:Enum:stantransakcjinpm", "0,1,2,3")
                .HasAnnotation("Npgsql:Enum:trybplatnosci", "None,Online,Kasowa")
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // PostgreSQL enum types are matched by label text. Reordering or renaming a label here
            // changes the stored type and needs a migration.
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "rodzajtransakcjinpm", new[] { "Sprzedaz", "Zwrot" });
            // The four states are stored in this declared order. PostgreSQL sorts enum values by
            // declaration order, not by name.
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "stantransakcjinpm", new[] { "Gotowa", "Czeka", "Przyjeta", "Odrzucona" });
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "trybplatnosci", new[] { "None", "Online", "Kasowa" });

            // Password rows are keyed by a Guid and store the password as raw bytea.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje.Haslo", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTimeOffset>("Created")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("Discriminator")
                    .HasColumnType("text");

                b.Property<string>("LookupPatterns")
                    .HasColumnType("text");

                // The entity creates a 64-byte array by default. The column itself has no length
                // limit.
                b.Property<byte[]>("Password")
                    .HasColumnType("bytea");

                b.HasKey("Id");

                b.ToTable("passwords", (string)null);
            });

            // This describes the "configurations" table created by UpdateKonfiguracja. Column
            // names and types must match what that migration's SQL inserts.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje.Konfiguracja", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<string>("Caption")
                    .HasColumnType("text");

                b.Property<DateTimeOffset>("Created")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("Description")
                    .HasColumnType("text");

                b.Property<string>("Discriminator")
                    .HasColumnType("text");

                b.Property<bool>("HasValue")
                    .HasColumnType("boolean");

                b.Property<string>("LookupPatterns")
                    .HasColumnType("text");

                b.Property<string>("Name")
                    .HasColumnType("text");

                // This and the next two columns start null for rows copied from "Konfiguracje".
                // The copy fills only the mode.
                b.Property<Guid?>("Value_WidokStartowy_CashRegisterId")
                    .HasColumnType("uuid");

                b.Property<Guid?>("Value_WidokStartowy_LastCashRegisterId")
                    .HasColumnType("uuid");

                // For migrated rows this holds the old Wartosc, with 'WybranaKasa' stored as
                // 'KasaId'.
                b.Property<string>("Value_WidokStartowy_Mode")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("configurations", (string)null);
            });

            // Each operation row records who served it, at which register, and how it was paid.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje.Operacja", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                // The id is an identity column that uses BY DEFAULT. An explicitly supplied Id is
                // therefore accepted and can collide with later generated values.
                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                b.Property<decimal>("Cena")
                    .HasColumnType("numeric");

                b.Property<DateTime>("Czas")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("Nota")
                    .HasColumnType("text");

                b.Property<int>("Obsluga_KasaId")
                    .HasColumnType("integer");

                // This column is required, so an operation cannot be saved without the register
                // name.
                b.Property<string>("Obsluga_KasaNazwa")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<long>("Obsluga_UzytkownikId")
                    .HasColumnType("bigint");

                b.Property<string>("Obsluga_UzytkownikNazwa")
                    .IsRequired()
                    .HasColumnType("text");

                // This is non-null, so every operation carries a report id. Zero is the value when
                // none is set.
                b.Property<int>("Platnosc_RaportKasyRraportKasyId")
                    .HasColumnType("integer");

                b.Property<string>("Platnosc_RaportKasySeria")
                    .IsRequired()
                    .HasColumnType("text");

                // The card, bank and Npm transaction ids are all nullable. An operation can carry
                // any of them or none.
                b.Property<int?>("Platnosc_TransakcjaBankowaId")
                    .HasColumnType("integer");

                b.Property<Guid?>("Platnosc_TransakcjaKartowaId")
                    .HasColumnType("uuid");

                b.Property<int?>("Platnosc_TransakcjaNpmId")
                    .HasColumnType("integer");

                // This column is new. Platnosc_ZwrotId was dropped by SpRaportKasy.
                b.Property<string>("Platnosc_ZwrotNrOperacji")
                    .HasColumnType("text");

                b.Property<int>("Rodzaj")
                    .HasColumnType("integer");

                b.Property<string>("Wersja")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                // The plain Czas index sorts operations by time.
                b.HasIndex("Czas");

                b.HasIndex("Platnosc_TransakcjaBankowaId");

                b.HasIndex("Platnosc_TransakcjaKartowaId");

                b.HasIndex("Platnosc_TransakcjaNpmId");

                // Adding Id as an included column lets lookups by time return ids without reading
                // the table.
                NpgsqlIndexBuilderExtensions.IncludeProperties(b.HasIndex("Czas"), new[] { "Id" });

                b.ToTable("operations", (string)null);
            });

            // This must agree with the table SpRaportKasy creates. Its lengths are 100 for the
            // series and 20 for the currency.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje.Raport", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                // The id is an identity column, so Id stays 0 on a new Raport until the row is
                // saved.
                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                b.Property<DateTime>("Czas")
                    .HasColumnType("timestamp with time zone");

                b.Property<Guid>("PosId")
                    .HasColumnType("uuid");

                b.Property<int>("RaportKasyId")
                    .HasColumnType("integer");

                b.Property<DateTimeOffset>("RaportKasyOd")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("RaportKasySeria")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("character varying(100)");

                b.Property<DateTimeOffset>("RaportKasyDo")
                    .HasColumnType("timestamp with time zone");

                // Numer is a bigint, so report numbers can go beyond the int range used by
                // RaportKasyId.
                b.Property<long>("Numer")
                    .HasColumnType("bigint");

                b.Property<string>("Waluta")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.HasKey("Id");

                b.ToTable("Raporty", (string)null);
            });

            // Users are stored in "users". The login name Nazwa is unique.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje.Uzytkownik", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("Id"));

                // Email is capped at 20 characters, so longer addresses fail on save.
                b.Property<string>("Email")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                // The database default is false, which matches the constructor.
                b.Property<bool>("EmailPotwierdzony")
                    .HasColumnType("boolean")
                    .HasDefaultValue(false);

                b.Property<string>("Imie")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.Property<bool>("Manager")
                    .HasColumnType("boolean");

                b.Property<string>("Nazwa")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.Property<string>("Nazwisko")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.Property<int>("OperacjeDzien")
                    .HasColumnType("integer");

                b.Property<int>("OperacjeGodzina")
                    .HasColumnType("integer");

                // Telefon is the only optional text column for a user.
                b.Property<string>("Telefon")
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.Property<string>("Zdjecie")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                // The unique index means a second user with the same Nazwa is rejected by the
                // database.
                b.HasIndex("Nazwa")
                    .IsUnique();

                b.ToTable("users", (string)null);
            });

            // The key is not generated, so the caller must supply Id before insert.
            modelBuilder.Entity("Common.Entities.PlatnoscSmartwebPPD", b =>
            {
                b.Property<Guid>("Id")
                    .HasColumnType("uuid");

                b.Property<string>("Adres")
                    .HasColumnType("text");

                b.Property<string>("Centrum")
                    .HasColumnType("text");

                b.Property<string>("Dane")
                    .HasColumnType("text");

                b.Property<string>("Email")
                    .HasColumnType("text");

                b.Property<string>("Kanal")
                    .HasColumnType("text");

                b.Property<bool>("PosłanoEmail")
                    .HasColumnType("boolean");

                b.Property<string>("PosłanoEmailInfo")
                    .HasColumnType("text");

                b.Property<bool>("PosłanoUzytkownikowi")
                    .HasColumnType("boolean");

                b.Property<string>("PosłanoUzytkownikowiSzczegoly")
                    .HasColumnType("text");

                b.Property<string>("PosłanoUzytkownikowiStatus")
                    .HasColumnType("text");

                b.Property<string>("Smartfolder")
                    .HasColumnType("text");

                b.Property<string>("Telefon")
                    .HasColumnType("text");

                b.Property<string>("TresciJson")
                    .HasColumnType("text");

                b.Property<string>("TypDziennika")
                    .HasColumnType("text");

                b.HasKey("Id");

                // Id is already unique, so this index adds a covering lookup on Id together with
                // the email flag.
                b.HasIndex("Id", "PosłanoEmail")
                    .IsUnique();

                b.ToTable("PlatnosciSmartwebPpd");
            });

            // An Npm transaction is identified by its module together with its external id. Two
            // unique indexes cover the int id and the Guid id.
            modelBuilder.Entity("Common.Entities.TransakcjaNpm", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                b.Property<string>("ModulKrezus")
                    .HasColumnType("character varying(20)");

                b.Property<decimal>("Wartosc")
                    .HasColumnType("numeric");

                b.Property<string>("Waluta")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("character varying(20)");

                b.Property<int>("ZewnetrznyId")
                    .HasColumnType("integer");

                // This name differs from ZewnetrznyId above only in its diacritic. The two are
                // separate columns.
                b.Property<Guid?>("ZewnętrznyId")
                    .HasColumnType("uuid");

                b.Property<int>("ZródłoId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                // PostgreSQL treats nulls as distinct, so rows with a null ModulKrezus are never
                // rejected by this index.
                b.HasIndex("ModulKrezus", "ZewnetrznyId")
                    .IsUnique();

                // Nulls in ZewnętrznyId likewise never collide here.
                b.HasIndex("ModulKrezus", "ZewnętrznyId")
                    .IsUnique();

                // Including Id and Wartosc lets lookups by module and external id read the amount
                // from the index alone.
                NpgsqlIndexBuilderExtensions.IncludeProperties(b.HasIndex("ModulKrezus", "ZewnetrznyId"), new[] { "Id", "Wartosc" });

                NpgsqlIndexBuilderExtensions.IncludeProperties(b.HasIndex("ModulKrezus", "ZewnętrznyId"), new[] { "Id", "Wartosc" });

                b.ToTable("TransakcjeNpm");
            });

            // There is one row per online order. Trx_OrderID is unique.
            modelBuilder.Entity("Common.Entities.TransakcjaOnlinePPD", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                b.Property<DateTime>("Created")
                    .HasColumnType("timestamp with time zone");

                b.Property<int>("DeviceID")
                    .HasColumnType("integer");

                b.Property<byte[]>("MsgAuthKryptogram")
                    .HasColumnType("bytea");

                // Response codes are two characters long.
                b.Property<string>("MsgAuthResponseCode")
                    .HasColumnType("character varying(2)");

                b.Property<string>("MsgAuthResponseText")
                    .HasColumnType("text");

                // The byte process states map to smallint, so values fit 0–255 in C# even though
                // the column allows more.
                b.Property<byte>("ProcessState")
                    .HasColumnType("smallint");

                b.Property<string>("ProcessStateText")
                    .HasColumnType("text");

                b.Property<byte>("ProcessState2")
                    .HasColumnType("smallint");

                b.Property<string>("ProcessStateText2")
                    .HasColumnType("text");

                b.Property<string>("TerminalID")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("character varying(50)");

                // The status here is one character, while the entity allows 20. The model snapshot
                // records the shorter length.
                b.Property<string>("TransStatus")
                    .HasColumnType("character varying(1)");

                b.Property<byte>("Trx_ChannelType")
                    .HasColumnType("smallint");

                b.Property<string>("Trx_ChannelTypeText")
                    .HasColumnType("text");

                b.Property<string>("Trx_MerchantData")
                    .HasColumnType("text");

                b.Property<string>("Trx_OrderDescription")
                    .HasColumnType("text");

                b.Property<int>("Trx_OrderID")
                    .HasColumnType("integer");

                b.Property<string>("Trx_ReferralMessage")
                    .HasColumnType("text");

                b.Property<DateTime?>("Trx_TransDate")
                    .HasColumnType("timestamp with time zone");

                b.Property<decimal?>("Trx_TransTotal")
                    .HasColumnType("numeric");

                b.Property<string>("UserIP")
                    .IsRequired()
                    .HasMaxLength(15)
                    .HasColumnType("character varying(15)");

                // This holds a two-letter language code.
                b.Property<string>("UserLanguage")
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnType("character varying(2)");

                b.HasKey("Id");

                // The unique order id means the database rejects a second row for the same order.
                b.HasIndex("Trx_OrderID")
                    .IsUnique();

                b.ToTable("TransakcjeOnlinePpd");
            });

            // The history table is append-style. Many rows can share one Trx_OrderID, so its index
            // is not unique.
            modelBuilder.Entity("Common.Entities.TransakcjaOnlinePPDHistoria", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                b.Property<string>("Adres")
                    .HasColumnType("text");

                b.Property<DateTime>("Created")
                    .HasColumnType("timestamp with time zone");

                b.Property<int>("DeviceID")
                    .HasColumnType("integer");

                b.Property<byte>("Krok")
                    .HasColumnType("smallint");

                // Opis is required in the database, so a null description fails on insert.
                b.Property<string>("Opis")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<string>("ProcessState")
                    .HasColumnType("text");

                b.Property<byte>("Stan")
                    .HasColumnType("smallint");

                b.Property<string>("Terminal")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("character varying(50)");

                b.Property<string>("TransStatus")
                    .HasColumnType("text");

                b.Property<byte>("Trx_ChannelType")
                    .HasColumnType("smallint");

                b.Property<string>("Trx_ChannelTypeText")
                    .HasColumnType("text");

                b.Property<int>("Trx_OrderID")
                    .HasColumnType("integer");

                b.HasKey("Id");

                // Adres is indexed so events can be found by the code location that raised them.
                b.HasIndex("Adres");

                b.HasIndex("Trx_OrderID");

                b.ToTable("TransakcjeOnlinePpdHistoria");
            });

            // Anonymous orders are found by Token, and each token is unique.
            modelBuilder.Entity("Common.Entities.ZamowienieAnonimowe", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                // NiekatualneOd, NiekatualneOdSystemowy and PrzyczynaNieakutalności are set only
                // when an order stops being current. They stay null otherwise.
                b.Property<DateTime?>("NiekatualneOd")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime?>("NiekatualneOdSystemowy")
                    .HasColumnType("timestamp with time zone");

                b.Property<bool>("Nieaktualne")
                    .HasColumnType("boolean");

                b.Property<string>("PrzyczynaNieakutalności")
                    .HasMaxLength(200)
                    .HasColumnType("character varying(200)");

                b.Property<string>("Token")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("character varying(100)");

                // Rows created before ZamowieniaAnonNieaktualne hold 0001-01-01 here.
                b.Property<DateTime>("Utworzony")
                    .HasColumnType("timestamp with time zone");

                // WazneDo is the token's expiry. It is independent of the Nieaktualne flag.
                b.Property<DateTime>("WazneDo")
                    .HasColumnType("timestamp with time zone");

                b.HasKey("Id");

                b.HasIndex("Token")
                    .IsUnique();

                b.ToTable("ZamowieniaAnonimowe");
            });
#pragma warning restore 612, 618
        }
    }
}
