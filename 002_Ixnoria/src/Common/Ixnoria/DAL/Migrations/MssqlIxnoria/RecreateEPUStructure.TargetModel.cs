/*
 * Describes the SQL Server model state that the RecreateEPUStructure migration leaves behind,
 * which EF Core uses to compare against later models. BuildTargetModel first sets model-wide
 * defaults: identifier length, value generation and collation. It then declares four entities,
 * with their columns, keys, indexes and tables. A second block for EquipmentPriceUpdate adds its
 * two required, delete-restricted relationships to Supplier and Equipment.
 */
#pragma warning disable
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220615091848_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 caps the length of names EF derives for keys, indexes and
            // constraints. The first strategy annotation is a model-wide default.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Polish_CI_AS makes text comparisons in the database case-insensitive but
            // accent-sensitive, so "abc" equals "ABC".
            modelBuilder.UseCollation("Polish_CI_AS");

            // This call comes after the identity annotation above and replaces the model-wide
            // default with HiLo. Each key below carries its own IdentityColumn annotation, which
            // takes precedence, so those keys stay identity columns.
            SqlServerModelBuilderExtensions.UseHiLo(modelBuilder);

            modelBuilder.Entity("Ixnoria.common.Ixnoria.DAL.Models.Mssql.EquipmentPriceUpdate", b =>
                {
                    b.Property<int>("EquipmentPriceUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // No column type is given here, unlike the EquipmentUpdateRequest properties,
                    // so the provider's default mapping for DateTime applies.
                    b.Property<DateTime>("CreateDateTime");

                    b.Property<DateTime>("LastModificationDateTime");

                    b.Property<DateTime>("PriceUpdateDate");

                    b.Property<int>("SupplierId");

                    // IsRequired makes the column NOT NULL, so inserting a null SupplierSku fails.
                    b.Property<string>("SupplierSku")
                        .IsRequired();

                    // No precision is configured, so the provider's default decimal precision and
                    // scale apply.
                    b.Property<decimal>("TotalCostPrice");

                    b.Property<string>("Unit")
                        .IsRequired();

                    b.Property<int>("UpdatedCost");

                    b.Property<int>("UpdatedGrossPrice");

                    b.Property<int>("UpdatedNetPrice");

                    b.Property<string>("UpdatorSku")
                        .IsRequired();

                    b.Property<int>("UpdatorSupplierId");

                    b.HasKey("EquipmentPriceUpdateId");

                    // The indexes on SupplierId and SupplierSku are not unique, so many price
                    // updates may share a supplier or SKU.
                    b.HasIndex("SupplierId");

                    b.HasIndex("SupplierSku");

                    // Passing a null schema puts the table in the database's default schema.
                    b.ToTable("EquipmentPriceUpdates", (string)null);
                });

            modelBuilder.Entity("Ixnoria.common.Ixnoria.DAL.Models.Mssql.EquipmentUpdateRequest", b =>
                {
                    b.Property<int>("EquipmentUpdateRequestId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreateDateTime")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("IsRejected")
                        .HasColumnType("bit");

                    b.Property<string>("RejectionReason")
                        .HasColumnType("nvarchar(max)");

                    // A byte maps to tinyint, so RequestType is limited to values 0 to 255.
                    b.Property<byte>("RequestType")
                        .HasColumnType("tinyint");

                    b.Property<string>("RequestorSku")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("RequestorSupplierId")
                        .HasColumnType("int");

                    b.Property<bool>("Settled")
                        .HasColumnType("bit");

                    b.Property<string>("SkuToUpdate")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("EquipmentUpdateRequestId");

                    b.ToTable("EquipmentUpdateRequests", (string)null);
                });

            modelBuilder.Entity("Ixnoria.common.Ixnoria.DAL.Models.Mssql.Document", b =>
                {
                    // A short key maps to smallint, so identity values run out after 32767 rows.
                    b.Property<short>("DocumentId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("DocumentCaseStatusId")
                        .HasColumnName("DocumentCaseStatusId");

                    // char(1) holds exactly one character.
                    b.Property<string>("DocumentCaseType")
                        .IsRequired()
                        .HasColumnType("char(1)")
                        .HasColumnName("DocumentCaseType");

                    b.Property<byte>("DocumentSettlementStatusId")
                        .HasColumnName("DocumentSettlementStatusId");

                    // The DocumentSymbol property is stored in the column
                    // SymbolForGeneratingNumber. char(10) is fixed width, so shorter values are
                    // padded with trailing spaces.
                    b.Property<string>("DocumentSymbol")
                        .IsRequired()
                        .HasColumnType("char(10)")
                        .HasColumnName("SymbolForGeneratingNumber");

                    b.HasKey("DocumentId");

                    b.ToTable("Document", (string)null);
                });

            modelBuilder.Entity("Ixnoria.common.Ixnoria.DAL.Models.Mssql.DocumentStatus", b =>
                {
                    b.Property<byte>("DocumentStatusId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("DocumentStatusId");

                    // Because the index is unique, the database rejects a second status with the
                    // same Description. Under the case-insensitive collation, text that differs
                    // only in letter case also counts as the same.
                    b.HasIndex("Description")
                        .IsUnique();

                    b.ToTable("DocumentStatus");
                });

            // A second Entity call for the same type adds to the earlier configuration instead of
            // replacing it. Here it adds only the relationships.
            modelBuilder.Entity("Ixnoria.common.Ixnoria.DAL.Models.Mssql.EquipmentPriceUpdate", b =>
                {
                    // WithMany has no inverse collection, so Supplier exposes no list of price
                    // updates. Restrict makes deleting a Supplier fail while any price update
                    // still references it.
                    b.HasOne("Ixnoria.common.Ixnoria.DAL.Models.Mssql.Supplier", "SupplierPointOfView")
                        .WithMany()
                        .HasForeignKey("SupplierId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The foreign key is the string UpdatorSku, matched against Equipment's key.
                    // Restrict blocks deleting Equipment that is still referenced.
                    b.HasOne("Ixnoria.common.Ixnoria.DAL.Models.Mssql.Equipment", "Equipment")
                        .WithMany()
                        .HasForeignKey("UpdatorSku")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Navigation registers each reference property so it can be loaded and
                    // configured.
                    b.Navigation("Equipment");

                    b.Navigation("SupplierPointOfView");
                });
#pragma warning restore 612, 618
        }
    }
}
