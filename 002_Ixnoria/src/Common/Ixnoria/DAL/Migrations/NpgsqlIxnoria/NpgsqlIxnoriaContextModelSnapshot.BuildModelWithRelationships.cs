/*
 * Records the PostgreSQL entity model as Entity Framework Core migrations last saw it, so that
 * adding a migration can diff the current model against it. BuildModel first sets model-wide
 * annotations and required database extensions. It then declares each entity's columns, key,
 * indexes and table. Finally it revisits several entities to add an owned type and the foreign-key
 * links between them. Entities are named by type-name strings, not referenced as types. Editing
 * this by hand changes what the next migration assumes already exists in the database.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    partial class NpgsqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this when it needs the snapshot model. Calling Entity again with a name
        /// already declared configures that same entity, so the relationship blocks further down
        /// extend the entities declared above them.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 63 is PostgreSQL's identifier length limit; EF Core uses it to shorten longer
            // generated names for keys, indexes and constraints.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // The database must have both extensions. A migration diff emits a create-extension
            // step for any extension added to this list.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "postgis");
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "plpgsql");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Base.Nazwa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    // Identity by default lets PostgreSQL supply the Id when an insert omits it,
                    // while still accepting an Id the insert provides explicitly.
                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("FullName")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("RelationalName")
                        .HasColumnType("text");

                    b.Property<string>("ShortName")
                        .HasColumnType("text");

                    b.Property<string>("TableName")
                        .HasColumnType("text");

                    b.Property<string>("Title")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // Passing a null schema places the table in the connection's default schema.
                    b.ToTable("Nazwa", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Base.Tlumaczenie", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("Kod")
                        .HasColumnType("text");

                    b.Property<string>("Typ")
                        .HasColumnType("text");

                    b.Property<string>("Wartosc")
                        .HasColumnType("text");

                    // The nullable int makes this a nullable column. Strings without IsRequired
                    // also map to nullable text, because nullable reference checking is disabled
                    // above.
                    b.Property<int?>("WartoscId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("Tlumaczenie", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Konfiguracje.Konfiguracja", b =>
                {
                    // numeric(20, 0) holds whole numbers of up to 20 digits with no fraction, so a
                    // value such as 18446744073709551615 still fits.
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(20, 0)")
                        .HasColumnName("Id");

                    // Unlike the integer keys of the other entities, identity always makes
                    // PostgreSQL reject an explicit Id on insert unless the statement overrides
                    // the system value.
                    NpgsqlPropertyBuilderExtensions.UseIdentityAlwaysColumn(b.Property<decimal>("Id"));

                    b.Property<string>("Klucz")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("NazwaId")
                        .HasColumnType("integer");

                    b.Property<string>("Opis")
                        .HasColumnType("text");

                    b.Property<decimal?>("OpisId")
                        .HasColumnType("numeric(20, 0)");

                    b.Property<long?>("OrderBy")
                        .HasColumnType("bigint");

                    b.Property<decimal?>("WartoscId")
                        .HasColumnType("numeric(20, 0)");

                    b.Property<string>("WartoscTekst")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Konfiguracja", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    // No identity is configured for this Guid key, so EF Core generates the value
                    // on the client when the entity is added.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<decimal>("Blad")
                        .HasColumnType("numeric(20, 0)");

                    b.Property<string>("BladOpis")
                        .IsRequired()
                        .HasColumnType("text");

                    // Npgsql maps these lists to PostgreSQL array columns. IsRequired makes the
                    // array itself not null, but it may still be empty.
                    b.Property<List<string>>("OpisyBledow")
                        .IsRequired()
                        .HasColumnType("text[]");

                    b.Property<List<int>>("PlikiIds")
                        .IsRequired()
                        .HasColumnType("integer[]");

                    b.Property<string>("WiadomoscTekst")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Wynik")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedz", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    // The file contents are stored inline in the row as bytea.
                    b.Property<byte[]>("BinaryContent")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("ZusillaOdpowiedzId")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    // This index on the foreign key speeds lookups of files by their parent
                    // response and the cascading delete from that response.
                    b.HasIndex("ZusillaOdpowiedzId");

                    b.ToTable("ZusillaPliki", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("KodFormularza")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("PlikId")
                        .HasColumnType("integer");

                    b.Property<Guid>("RozliczenieId")
                        .HasColumnType("uuid");

                    b.Property<string>("Wersja")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // Each foreign key column of this entity gets its own index, for joins from
                    // the parent rows and for their cascading deletes.
                    b.HasIndex("PlikId");

                    b.HasIndex("RozliczenieId");

                    b.ToTable("ZusillaRachunek", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRozliczenie", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Filtry")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("IsImportNew")
                        .HasColumnType("boolean");

                    b.Property<decimal>("IsZestAfter")
                        .HasColumnType("numeric(20, 0)");

                    b.Property<bool>("IsZestBefore")
                        .HasColumnType("boolean");

                    b.Property<decimal?>("KodUPO")
                        .HasColumnType("numeric(20, 0)");

                    // timestamp with time zone stores an absolute instant, not a local wall-clock
                    // time.
                    b.Property<DateTime>("Okres")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid>("PlatnikId")
                        .HasColumnType("uuid");

                    b.Property<decimal>("Status")
                        .HasColumnType("numeric(20, 0)");

                    b.Property<int?>("TypDRA")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("ZusillaRozliczenie", (string)null);
                });

            // UPO is owned by the response and has no table of its own; its Numer lives as an
            // extra nullable column in the ZusillaOdpowiedz table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.OwnsOne("Ixnoria.Common.DAL.Models.Zusilla.UPO", "Upo", b1 =>
                        {
                            b1.Property<Guid>("ZusillaOdpowiedzId")
                                .HasColumnType("uuid");

                            b1.Property<string>("Numer")
                                .HasColumnType("text");

                            // The owned type's key is the owner's Id, so each response has at most
                            // one UPO row, which is the response row itself.
                            b1.HasKey("ZusillaOdpowiedzId");

                            b1.ToTable("ZusillaOdpowiedz");

                            // This foreign key points the owned part back at the row it is stored
                            // in.
                            b1.WithOwner()
                                .HasForeignKey("ZusillaOdpowiedzId");
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    // This link is required, with cascading delete. Deleting a response deletes
                    // its files, and through the Plik link below it also deletes every rachunek
                    // that points at those files.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("Pliki")
                        .HasForeignKey("ZusillaOdpowiedzId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
                        .WithMany("Rachunki")
                        .HasForeignKey("OdpowiedzId");

                    // Required with cascade: deleting a ZusillaPliki row deletes each rachunek
                    // whose PlikId matches it. For example, a file with two rachunki removes three
                    // rows in total.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                        .WithMany("Rachunki")
                        .HasForeignKey("PlikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRozliczenie", b =>
                {
                    // Configured from the parent side, this is the same link a HasOne/WithMany
                    // from rachunek would describe. RozliczenieId is required, so a rachunek
                    // cannot exist without its rozliczenie. Deleting a rozliczenie that has three
                    // rachunki removes those three rows as well.
                    b.HasMany("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "Rachunki")
                        .WithOne("Rozliczenie")
                        .HasForeignKey("RozliczenieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
