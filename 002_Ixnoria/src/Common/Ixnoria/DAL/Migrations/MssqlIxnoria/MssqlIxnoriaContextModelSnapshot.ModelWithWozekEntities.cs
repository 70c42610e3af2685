/*
 * Describes the database model that Entity Framework Core's migration tooling records as current.
 * It covers five entity types, each looked up by its full type name string, with its columns, SQL
 * Server types, primary key, indexes and target table. When a new migration is added, the tooling
 * compares the context's live model against this recorded one, so any edit here changes what the
 * next generated migration will create, alter or drop. No entity here declares a relationship to
 * another, so the uzytkownikId and wozekId columns carry no foreign keys in this model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Each Entity call is independent of the others, so the order of the blocks does not
        /// affect the resulting model.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // The key is an int identity with seed 1 and increment 1, so SQL Server numbers the
            // first inserted row 1 and the next 2; the application never supplies id.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.UzytkownikWozekModel", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    // Passing null to HasColumnName makes the column take the property name, so
                    // the column is called token.
                    b.Property<string>("token")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    b.Property<byte[]>("entropy")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    // This is the only entity with an int identity key; the other four use Guid
                    // keys.
                    b.HasKey("id");

                    // The second ToTable call overrides the first, so the entity maps to
                    // ixnoria.uzytkownicy_wozki; the first call with a null schema has no lasting
                    // effect.
                    b.ToTable("uzytkownicy_wozki", (string)null).ToTable("uzytkownicy_wozki", "ixnoria");
                });

            // The Guid key is marked ValueGeneratedOnAdd without an identity annotation, so EF
            // Core creates the value when the entity is added rather than the database.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.WozekSettingsModel", b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasUtworzenia")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasZmiany")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    // As a non-nullable int this column is NOT NULL even without IsRequired, and
                    // it defaults to 0 when not set.
                    b.Property<int>("czestotliwoscOdczytu")
                        .HasColumnType("int")
                        .HasColumnName(null);

                    b.Property<string>("token")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    b.Property<Guid>("uzytkownikId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.HasKey("id");

                    // A unique index makes a second settings row with the same token fail on
                    // insert. The nvarchar(450) size keeps the key within SQL Server's 900-byte
                    // index key limit: 450 characters × 2 bytes = 900.
                    b.HasIndex("token")
                        .IsUnique();

                    b.ToTable("wozki_settings", (string)null).ToTable("wozki_settings", "ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.WozkiLogsModel", b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasUtworzenia")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasZmiany")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    // The three queue counters are plain non-nullable ints, so each stores 0
                    // unless a value is written.
                    b.Property<int>("liczbaElementowErrorQueue")
                        .HasColumnType("int")
                        .HasColumnName(null);

                    b.Property<int>("liczbaElementowResponseQueue")
                        .HasColumnType("int")
                        .HasColumnName(null);

                    b.Property<int>("liczbaElementowSendingQueue")
                        .HasColumnType("int")
                        .HasColumnName(null);

                    b.Property<Guid>("uzytkownikId")
                        .IsRequired()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<Guid>("wozekId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.HasKey("id");

                    // The unique pair rejects two log rows for the same wozekId with an identical
                    // czasUtworzenia, even down to the datetime2 precision.
                    b.HasIndex("czasUtworzenia", "wozekId")
                        .IsUnique();

                    b.HasIndex("uzytkownikId");

                    // wozekId is only the second column of the composite index, so lookups by
                    // wozekId alone need this separate index.
                    b.HasIndex("wozekId");

                    b.ToTable("wozki_logs", (string)null).ToTable("wozki_logs", "ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.WozkiMessagesModel", b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasUtworzenia")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasZmiany")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    b.Property<Guid>("uzytkownikId")
                        .IsRequired()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<string>("wiadomosc")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    b.Property<Guid>("wozekId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.HasKey("id");

                    // This gives messages the same uniqueness rule as logs: one row per wozekId
                    // per exact creation time.
                    b.HasIndex("czasUtworzenia", "wozekId")
                        .IsUnique();

                    b.HasIndex("uzytkownikId");

                    b.HasIndex("wozekId");

                    b.ToTable("wozki_messages", (string)null).ToTable("wozki_messages", "ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.WozkiModel", b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<DateTime>("czasAktualizacji")
                        .IsRequired()
                        .HasColumnType("datetime2")
                        .HasColumnName(null);

                    b.Property<int>("czestotliwoscOdczytu")
                        .HasColumnType("int")
                        .HasColumnName(null);

                    b.Property<Guid>("uzytkownikId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<string>("wCommSoftwareIdentifier")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    b.Property<string>("wCommSoftwareVersion")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    // This is the only nullable column in the model; a row with no linked software
                    // version stores NULL here.
                    b.Property<Guid?>("wersjaSoftwareId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName(null);

                    b.Property<string>("wozekConnectionIdentifier")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName(null);

                    // smallint holds values from -32768 to 32767, so a larger count would overflow
                    // this column.
                    b.Property<short>("wszystkieWiadomosciNadane")
                        .HasColumnType("smallint")
                        .HasColumnName(null);

                    b.HasKey("id");

                    // Each connection identifier may belong to only one row in wozki, so inserting
                    // a duplicate fails with a unique-key error.
                    b.HasIndex("wozekConnectionIdentifier")
                        .IsUnique();

                    b.ToTable("wozki", (string)null).ToTable("wozki", "ixnoria");
                });
#pragma warning restore 612, 618
        }
    }
}
