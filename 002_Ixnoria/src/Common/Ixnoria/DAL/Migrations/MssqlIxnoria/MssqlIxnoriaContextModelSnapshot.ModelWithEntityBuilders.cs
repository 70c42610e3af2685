/*
 * Records the Entity Framework Core model snapshot for MssqlIxnoriaContext. BuildModel hands the
 * ModelBuilder to EntitiesConfigDB, which registers seven entity types by their full type name.
 * For each it sets column SQL Server types, nullability, the primary key, any index and the table
 * in the Prs schema. EF Core migration tooling diffs this recorded model against the current one
 * to build the next migration, so hand edits here change what that migration contains.
 * Konfiguracja alone also carries a seed row.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Klasa <c>MssqlIxnoriaContext</c> reprezentująca model danych
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Metoda zapisuje encje w modelu danych
        /// </summary>
        /// <param name="modelBuilder">obiekt klasy ModelBuilder</param>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {   
            // The whole model is built in this one call, so an entity left out of EntitiesConfigDB
            // would look newly added to the next migration diff.
            EntitiesConfigDB(modelBuilder);
        }

        /// <summary>
        /// Metoda zapisuje szczegóły encji w modelu danych
        /// </summary>
        /// <param name="modelBuilder">obiekt klasy ModelBuilder</param>
        private void EntitiesConfigDB(ModelBuilder modelBuilder)
        {
            // Entities are named by string rather than by CLR type, so the snapshot describes the
            // schema without depending on the current model classes.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ListaUlg", b =>
                {
                    // ValueGeneratedOnAdd means a Guid key left at Guid.Empty gets a new value
                    // when the row is inserted.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // IsRequired makes the column NOT NULL. The 450-character length is 900 bytes
                    // in nvarchar, the bounded size EF Core uses for indexable string columns;
                    // nvarchar(max) columns elsewhere here carry no index.
                    b.Property<string>("Baza")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    // The column name is pinned explicitly to Data, so renaming the property would
                    // not rename the column.
                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2")
                        .HasColumnName("Data");

                    b.Property<Guid>("U_Id")
                        .HasColumnType("uniqueidentifier");

                    // String properties without IsRequired, such as MozliweWartosci or Wartosc
                    // below, map to nullable columns.
                    b.Property<string>("UsName")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    // Every entity in this snapshot uses its Id as a single-column primary key.
                    b.HasKey("Id");

                    // The second argument puts the table in the Prs schema rather than the default
                    // one, as for every table here.
                    b.ToTable("ListaUlgs", "Prs");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ParametrKonfiguracji", b =>
                {
                    // An int key with ValueGeneratedOnAdd is filled in by the database on insert
                    // rather than by the application.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MozliweWartosci")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Wartosc")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("ParametrKonfiguracji", "Prs");
                });

            // Rezerwacja and Reservation below are separate tables, Rezerwacja and Reservations,
            // with different column sets.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Rezerwacja", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Baza")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Comment")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CompletePrice")
                        .HasColumnType("nvarchar(max)");

                    // Customs and Kekas are required but unbounded, so they can hold any length
                    // while never being NULL.
                    b.Property<string>("Customs")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2")
                        .HasColumnName("Data");

                    b.Property<Guid>("GR_ID")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("GR_NUMERZLECENIA")
                        .HasColumnType("int");

                    b.Property<string>("Kekas")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A short property maps to smallint, giving a range of -32768 to 32767 for
                    // Status here, while Reservation uses a full int column for its Status.
                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    b.Property<Guid>("U_Id")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // This index is not unique, so many rows may share one Baza value.
                    b.HasIndex("Baza");

                    b.ToTable("Rezerwacja", "Prs");
                });

            // Database and SessionDatabaseName use nvarchar(max) and are required, so they cannot
            // be indexed the way Baza columns are.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ReservationModels.Reservation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Database")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DateStart")
                        .HasColumnType("datetime2");

                    b.Property<long>("OperationId")
                        .HasColumnType("bigint");

                    b.Property<Guid>("ReservationId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ReservationNumber")
                        .HasColumnType("int");

                    b.Property<Guid>("ResponsiblePersonId")
                        .HasColumnType("uniqueidentifier");

                    // The only nullable numeric column here: decimal(18,2) keeps two decimal
                    // places and up to sixteen integer digits, for example 1234.50.
                    b.Property<decimal?>("ServicePrice")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("SessionDatabaseName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("StatusFrom")
                        .HasColumnType("int");

                    b.Property<string>("SalePoint")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A byte maps to tinyint, limiting UserNumber to values from 0 to 255.
                    b.Property<byte>("UserNumber")
                        .HasColumnType("tinyint");

                    b.HasKey("Id");

                    b.ToTable("Reservations", "Prs");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ReservationTask", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2")
                        .HasColumnName("Data");

                    b.Property<Guid>("RezerwacjaId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("U_Id")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // An index on RezerwacjaId speeds lookups by that value; no foreign key is
                    // declared for it here.
                    b.HasIndex("RezerwacjaId");

                    b.ToTable("ReservationTasks", "Prs");
                });

            // Sesja has required string columns of 450 characters, but only Baza is indexed.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Sesja", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Baza")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("DataZmian")
                        .HasColumnType("datetime2");

                    b.Property<string>("Stopka")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    // TokenValidTo and U_Id are the only nullable value-type columns in Sesja, so
                    // a session row may exist with no user or expiry time.
                    b.Property<DateTime?>("TokenValidTo")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("U_Id")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("Baza");

                    b.ToTable("Sesja", "Prs");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Konfiguracja", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Both ticket prices are stored as int columns.
                    b.Property<int>("CenaBiletuNormalny")
                        .HasColumnType("int");

                    b.Property<int>("CenaBiletuUlgowy")
                        .HasColumnType("int");

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2");

                    b.Property<string>("EmailOstrzezenie")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("IloscDniWyprzedzania")
                        .HasColumnType("int");

                    b.Property<string>("NazwaSerwera")
                        .HasColumnType("nvarchar(max)");

                    // PlacKlubowy is required and indexed, which is why it is bounded at 450
                    // characters while the other Konfiguracja strings are nvarchar(max).
                    b.Property<string>("PlacKlubowy")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("SymbolWagonuKlubowego")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("UlgaMin")
                        .HasColumnType("int");

                    b.Property<string>("UlgaProc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("U_Id")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("PlacKlubowy");

                    b.ToTable("Konfiguracja", "Prs");

                    // HasData fixes one Konfiguracja row with a constant Id, so migrations insert
                    // it once and emit updates when any value here changes. UlgaProc is seeded as
                    // the string "50", not a number. Properties left out, such as NazwaSerwera or
                    // EmailOstrzezenie, are seeded as NULL.
                    b.HasData(
                        new
                        {
                            Id = new Guid("a81e6878-5815-4c2b-acc0-37f6692934da"),
                            CenaBiletuNormalny = 10000,
                            CenaBiletuUlgowy = 5000,
                            Data = new DateTime(2023, 4, 28, 9, 11, 50, 998, DateTimeKind.Local).AddTicks(7736),
                            IloscDniWyprzedzania = 7,
                            PlacKlubowy = "Kl1",
                            UlgaMin = 60,
                            UlgaProc = "50",
                            U_Id = new Guid("cd8274bd-fed4-47a1-8666-8a41894ef7f4")
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
