/*
 * Records the EF Core migration snapshot of the model that MssqlIxnoriaContext maps to SQL Server:
 * six entity types over tables in the dbo and app schemas. Migration tooling compares the live
 * model with this snapshot to work out what the next migration must change. Two pairs share table
 * names in different schemas: DMGMT and Management both use DMGMTs, and Partner and Contact both
 * use Partners.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The attribute binds this snapshot to MssqlIxnoriaContext, so migrations for that context
    /// diff against this model.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    internal class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Entities are named by string rather than by CLR type, so the snapshot rebuilds the model
        /// as metadata without loading the model classes.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.36");

            // Maps dbo.DMGMTs, where every column, the key included, is an int.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.DMGMT", b =>
                {
                    // IdentityColumn lets SQL Server assign the key on insert, and EF reads the
                    // value back after saving.
                    b.Property<int>("DMGMT_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DMGMT_LVL")
                        .HasColumnType("int");

                    b.Property<int>("DMGMT_PARNT")
                        .HasColumnType("int");

                    b.Property<int>("DMGMT_TYPE")
                        .HasColumnType("int");

                    b.Property<int>("PRTNS_ID")
                        .HasColumnType("int");

                    b.Property<int>("TYPE")
                        .HasMaxLength(5)
                        .HasColumnType("int");

                    b.HasKey("DMGMT_ID");

                    b.ToTable("DMGMTs", "dbo");
                });

            // Maps dbo.Partners with an int identity key like DMGMT_ID above.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Partner", b =>
                {
                    b.Property<int>("PRTNS_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("CODE")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("DELTD")
                        .HasColumnType("int");

                    // IsRequired makes EMAIL NOT NULL, while CODE and PHNE stay nullable because
                    // no IsRequired is given for them.
                    b.Property<string>("EMAIL")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("IDNT")
                        .HasColumnType("int");

                    b.Property<string>("PHNE")
                        .HasMaxLength(11)
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TYPE")
                        .HasColumnType("int");

                    b.HasKey("PRTNS_ID");

                    // A non-unique index, so many partners may share one TYPE value.
                    b.HasIndex("TYPE");

                    b.ToTable("Partners", "dbo");
                });

            // Maps app.DMGMTs with a Guid key, and HasColumnName ties each readable property name
            // to the same column names the dbo table uses.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Management", b =>
                {
                    // With no identity strategy on a Guid key, EF Core produces the value itself
                    // when the entity is added.
                    b.Property<Guid>("DMGMT_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Level")
                        .HasColumnType("int")
                        .HasColumnName("DMGMT_LVL");

                    b.Property<int>("Parent")
                        .HasColumnType("int")
                        .HasColumnName("DMGMT_PARNT");

                    b.Property<int>("PartnerId")
                        .HasColumnType("int")
                        .HasColumnName("PRTNS_ID");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.Property<int>("ManagementType")
                        .HasColumnType("int")
                        .HasColumnName("DMGMT_TYPE");

                    b.HasKey("DMGMT_ID");

                    // A unique index, so no two rows may hold the same Level and an insert
                    // repeating a level is rejected by the database.
                    b.HasIndex("Level")
                        .IsUnique();

                    b.ToTable("DMGMTs", "app");
                });

            // Maps app.Partners; TypeId here is a Guid, whereas TYPE in dbo.Partners is an int.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Contact", b =>
                {
                    b.Property<Guid>("PRTNS_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("TypeId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("TYPE");

                    b.Property<int>("Deleted")
                        .HasColumnType("int")
                        .HasColumnName("DELTD");

                    b.Property<int>("Identified")
                        .HasColumnType("int")
                        .HasColumnName("IDNT");

                    // The nvarchar(450) length keeps string columns within SQL Server's index key
                    // size limit, unlike nvarchar(max).
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("EMAIL");

                    b.Property<string>("CODE")
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("CODE");

                    b.Property<string>("PHNE")
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("PHNE");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("Name");

                    b.HasKey("PRTNS_ID");

                    // Uniqueness holds for the combination only: rows (T, 5, 0) and (T, 5, 1) can
                    // coexist, but a second (T, 5, 0) fails.
                    b.HasIndex("TypeId", "Identified", "Deleted")
                        .IsUnique();

                    b.ToTable("Partners", "app");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Role", b =>
                {
                    b.Property<Guid>("ROLE_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // DmgmtId is stored as a plain Guid in RL_DMGMT_ID, and this snapshot declares
                    // no relationship on it.
                    b.Property<Guid>("DmgmtId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("RL_DMGMT_ID");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("RL_DSCRPTN");

                    b.Property<bool>("IsEmployee")
                        .HasColumnType("bit")
                        .HasColumnName("RL_EMP");

                    b.HasKey("ROLE_ID");

                    // A description may repeat under different DmgmtId values but only once for
                    // each DmgmtId.
                    b.HasIndex("DmgmtId", "Description")
                        .IsUnique();

                    b.ToTable("Roles", "app");
                });

            // Each synchronization run is recorded by its start time, end time and success flag.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Synchronization", b =>
                {
                    b.Property<DateTime>("Started")
                        .HasColumnType("datetime2")
                        .HasColumnName("STRTD");

                    b.Property<DateTime>("Finished")
                        .HasColumnType("datetime2")
                        .HasColumnName("FNSHD");

                    b.Property<bool>("Succeeded")
                        .HasColumnType("bit")
                        .HasColumnName("SCCSS");

                    // Started is the key and has no value generation, so the caller must supply
                    // it, and two runs with the identical start timestamp collide.
                    b.HasKey("Started");

                    b.ToTable("Synchronizations", "app");
                });
#pragma warning restore 612, 618
        }
    }
}
