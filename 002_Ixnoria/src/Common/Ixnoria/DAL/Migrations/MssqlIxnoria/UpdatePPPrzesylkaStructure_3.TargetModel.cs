/*
 * Describes to EF Core the SQL Server schema that should exist once this migration has been
 * applied: each entity's columns, nullability, keys, indexes and table name. EF Core treats this
 * as the model state for this migration point, and the two attributes on the class tie it to
 * MssqlIxnoriaContext and to the migration id. The method only configures the ModelBuilder it is
 * handed; it reads no data and keeps no state. Tables are keyed either by int identity columns or
 * by Guid values, and no entity declares a relationship, so ids that point at other tables are
 * plain columns.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength of 128 makes EF Core shorten any index or constraint name it
            // builds that would be longer than SQL Server allows.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets identity columns as the model-wide default value generation strategy for
            // integer keys on SQL Server.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Entities are registered by full type-name string, not by CLR type, so this model
            // stays valid even if the entity classes change.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Autonaprawa", b =>
                {
                    // ValueGeneratedOnAdd together with the IdentityColumn annotation makes this
                    // an IDENTITY column, so the database assigns the value on insert.
                    b.Property<int>("AutonaprawaId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("Priority")
                        .HasColumnName("Priority");

                    b.Property<string>("VmExpression")
                        .HasColumnName("VmExpression");

                    b.Property<string>("XmlExpression")
                        .HasColumnName("XmlExpression");

                    b.Property<int>("ZlecenieId")
                        .HasColumnName("ZlecenieId");

                    // Only the key is unique here; the two indexes that follow are non-unique.
                    b.HasKey("AutonaprawaId");

                    // No relationship is declared, so ZlecenieId is indexed for lookups but has no
                    // foreign-key constraint in this model.
                    b.HasIndex("ZlecenieId");

                    b.HasIndex("Priority");

                    // Passing a null schema leaves the table in the connection's default schema.
                    b.ToTable("Autonaprawa", (string)null);
                });

            // The only index on this table is the primary key, so lookups by PrzesylkaId or Data
            // scan the table.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.AutonaprawaAudit", b =>
                {
                    b.Property<int>("AutonaprawaAuditId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data")
                        .HasColumnName("Data");

                    b.Property<int>("KolejnoscWiersza")
                        .HasColumnName("KolejnoscWiersza");

                    b.Property<int>("PrzesylkaId")
                        .HasColumnName("PrzesylkaId");

                    b.HasKey("AutonaprawaAuditId");

                    b.ToTable("AutonaprawaAudit", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.AutonaprawaPrzesylka", b =>
                {
                    b.Property<int>("AutonaprawaPrzesylkaId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired makes this column NOT NULL. Strings without it, such as Adres and
                    // Miasto further down, become nullable columns.
                    b.Property<string>("ZnakUrzedowy")
                        .IsRequired()
                        .HasColumnName("ZnakUrzedowy");

                    // A required byte array maps to a NOT NULL binary column; an empty array is
                    // still allowed.
                    b.Property<byte[]>("Wiresponse")
                        .IsRequired()
                        .HasColumnName("Wiresponse");

                    b.Property<DateTime>("DataNastepnegoSprawdzenia")
                        .HasColumnName("DataNastepnegoSprawdzenia");

                    b.HasKey("AutonaprawaPrzesylkaId");

                    b.ToTable("AutonaprawaPrzesylka", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.CelZrodlo", b =>
                {
                    // A Guid key with no identity annotation gets its value from EF Core's own
                    // Guid generation when the row is added, not from the database.
                    b.Property<Guid>("CelZrodloId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnName("Data");

                    b.Property<DateTime>("DataModified")
                        .HasColumnName("DataModified");

                    // This Guid column sits beside the Guid key and is neither unique nor indexed,
                    // so several rows may share it.
                    b.Property<Guid>("CelZrodloUuid")
                        .HasColumnName("CelZrodloUuid");

                    b.Property<int>("Year")
                        .HasColumnName("Year");

                    b.Property<string>("Rj")
                        .IsRequired()
                        .HasColumnName("Rj");

                    b.HasKey("CelZrodloId");

                    b.ToTable("CelZrodlo", (string)null);
                });

            // Both string columns here are optional, so a row may have only its identity key.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.PodmiotPrzesylki", b =>
                {
                    b.Property<int>("PodmiotPrzesylkiId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Adres");

                    b.Property<string>("Miasto");

                    b.HasKey("PodmiotPrzesylkiId");

                    b.ToTable("PodmiotPrzesylki", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Blob", b =>
                {
                    b.Property<Guid>("BlobId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataModified");

                    b.Property<int>("FileSize");

                    b.Property<string>("Filename")
                        .IsRequired();

                    b.Property<string>("Filepath");

                    b.Property<Guid>("Payload");

                    b.HasKey("BlobId");

                    // A non-unique index, so many Blob rows may carry the same Payload value.
                    b.HasIndex("Payload");

                    b.ToTable("Blob", (string)null);
                });

            // The BlobKey table holds name/value pairs; Value and Name are both required.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.BlobKey", b =>
                {
                    b.Property<Guid>("BlobKeyId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<string>("Value")
                        .IsRequired();

                    b.HasKey("BlobKeyId");

                    // The unique index means at most one row per Name. Inserting a second row with
                    // an existing Name fails at the database with an update error.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("BlobKey", (string)null);
                });

            // BlobId and PreviousBlobId are non-nullable Guids, so every version row must carry
            // both. Each is indexed separately.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.BlobVersion", b =>
                {
                    b.Property<Guid>("BlobVersionId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<Guid>("BlobId");

                    b.Property<int>("FileSize");

                    b.Property<Guid>("PreviousBlobId");

                    b.Property<int>("Version");

                    b.HasKey("BlobVersionId");

                    b.HasIndex("BlobId");

                    b.HasIndex("PreviousBlobId");

                    b.ToTable("BlobVersion", (string)null);
                });

            // ParentLinkId is the only nullable Guid in the model. Its index still accepts many
            // NULL rows because it is not unique.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.BlobLink", b =>
                {
                    b.Property<Guid>("BlobLinkId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataModified");

                    b.Property<string>("Filename")
                        .IsRequired();

                    b.Property<string>("Filepath");

                    b.Property<Guid?>("ParentLinkId");

                    b.Property<string>("PrimaryReference")
                        .IsRequired();

                    // A short property becomes a smallint column. Priority and KolejnoscDoreczenia
                    // map the same way.
                    b.Property<short>("Purpose");

                    b.HasKey("BlobLinkId");

                    b.HasIndex("ParentLinkId");

                    b.ToTable("BlobLink", (string)null);
                });

            // This entity has only its Guid key and two timestamps, with no other columns or
            // indexes.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.BufTrigger", b =>
                {
                    b.Property<Guid>("BufTriggerId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataModified");

                    b.HasKey("BufTriggerId");

                    b.ToTable("BufTrigger", (string)null);
                });

            // Value-type properties here (long, Guid, int, DateTime) become NOT NULL columns;
            // WartoscNetto and XmlPayload are the only nullable ones.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Bufor", b =>
                {
                    b.Property<Guid>("BuforId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataModified");

                    b.Property<long>("RozliczenieNaRecordId");

                    b.Property<Guid>("RozliczenieNaUuid");

                    b.Property<int>("TypKomunikatu");

                    // No precision is configured, so the SQL Server provider falls back to its
                    // default decimal(18,2) mapping.
                    b.Property<decimal?>("WartoscNetto");

                    b.Property<string>("XmlPayload");

                    b.Property<int>("ZrodloId");

                    b.HasKey("BuforId");

                    // Data is unique, so no two Bufor rows may share the same timestamp. A second
                    // insert with an equal Data value is rejected.
                    b.HasIndex("Data")
                        .IsUnique();

                    b.ToTable("Bufor", (string)null);
                });

            // Latitude, Longitude, EventCode and Uwagi are optional strings, while CelId and
            // RmUsername must be present.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.OdwiedzonyPunktKontrolny", b =>
                {
                    b.Property<Guid>("OdwiedzonyPunktKontrolnyId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("OdwiedzonyPunktKontrolnyDataZdarzenia");

                    b.Property<int>("OdwiedzonyPunktKontrolnyNrEwidencyjnyOddzialu");

                    b.Property<int>("OdwiedzonyPunktKontrolnyNrEwidencyjnySortowni");

                    b.Property<Guid>("OdwiedzonyPunktKontrolnyLinkId");

                    b.Property<string>("OdwiedzonyPunktKontrolnyEventCode");

                    b.Property<string>("OdwiedzonyPunktKontrolnyCelId")
                        .IsRequired();

                    b.Property<string>("RmUsername")
                        .IsRequired();

                    b.Property<string>("Uwagi");

                    b.Property<string>("OdwiedzonyPunktKontrolnyLatitude");

                    b.Property<string>("OdwiedzonyPunktKontrolnyLongitude");

                    b.HasKey("OdwiedzonyPunktKontrolnyId");

                    // A non-unique index on Data.
                    b.HasIndex("Data");

                    b.ToTable("OdwiedzonyPunktKontrolny", (string)null);
                });

            // Rows are found by LinkUuid through its index; KolejnoscDoreczenia is stored as a
            // smallint.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.DocelowyPunktKontrolny", b =>
                {
                    b.Property<Guid>("DocelowyPunktKontrolnyId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Data");

                    b.Property<Guid>("LinkUuid");

                    b.Property<string>("DocelowyPunktKontrolnyCelId")
                        .IsRequired();

                    b.Property<short>("KolejnoscDoreczenia");

                    b.HasKey("DocelowyPunktKontrolnyId");

                    // A non-unique index, so several DocelowyPunktKontrolny rows may share one
                    // LinkUuid. No foreign key backs it.
                    b.HasIndex("LinkUuid");

                    b.ToTable("DocelowyPunktKontrolny", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
