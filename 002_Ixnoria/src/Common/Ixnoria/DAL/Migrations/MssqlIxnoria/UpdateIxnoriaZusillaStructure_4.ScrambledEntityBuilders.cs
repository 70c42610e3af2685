/*
 * Configures EF Core entity mappings for a migration. Each method takes an EntityTypeBuilder and
 * declares one entity's properties by string name and CLR type, with explicit column types,
 * optional column renames, the key, any indexes and the target table and schema. Each method
 * declares the properties its key and indexes name before it calls HasKey and HasIndex. The
 * methods share no state, so they can run in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        private sealed partial class oj
        {
            internal void wwv(EntityTypeBuilder b) {
// The SqlServer identity annotation makes the database assign Id on insert, so inserts leave it
// unset.
b.Property<int>("Id").HasColumnType("INT").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
// The column names differ from the property names, so queries use Nazwa and Kod while code uses
// Name and Code.
b.Property<string>("Name").IsRequired().HasColumnName("Nazwa").HasColumnType("NVARCHAR2(255)");
b.Property<string>("Code").IsRequired().HasColumnName("Kod").HasColumnType("NVARCHAR2(255)");
b.Property<DateTime>("CreatedDate").HasColumnType("DATETIME2");
b.Property<bool>("IsActive").HasColumnType("BIT");
b.HasKey("Id");
b.ToTable("SFormOfPayment", "zusilla");
}


            internal void www(EntityTypeBuilder b) {
// The Guid key is generated on add but has no identity annotation, unlike the int keys in the
// other methods.
b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("UNIQUEIDENTIFIER");
// Only this property is renamed here, to DataDodania.
b.Property<DateTime>("CreatedDate").HasColumnName("DataDodania").HasColumnType("DATETIME2");
// These five int? properties allow NULL, while Code and PlatformId below are required.
b.Property<int?>("DivisionId").HasColumnType("INT");
b.Property<int?>("LanguageId").HasColumnType("INT");
b.Property<int?>("WarehouseLocationId").HasColumnType("INT");
b.Property<int?>("SFormOfPaymentId").HasColumnType("INT");
b.Property<int?>("CountryId").HasColumnType("INT");
b.Property<string>("Code").IsRequired().HasColumnType("NVARCHAR2(20)");
b.Property<Guid>("PlatformId").HasColumnType("UNIQUEIDENTIFIER");
b.HasKey("Id");
b.ToTable("Warehouse", "ixnoria");
}


            internal void wwx(EntityTypeBuilder b) {
b.Property<int>("Id").HasColumnType("INT").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
b.Property<DateTime>("CreatedDate").HasColumnType("DATETIME2");
b.Property<int>("CurrencyId").HasColumnType("INT");
b.Property<int>("PlatformId").HasColumnType("INT");
b.Property<int>("FullSymbol").HasMaxLength(20).HasColumnType("INT");
b.Property<string>("ExternalCode").IsRequired().HasColumnType("NVARCHAR2(255)");
b.HasKey("Id");
// Separate single-column indexes, not one composite index, so each column is indexed by itself.
b.HasIndex("CurrencyId");
b.HasIndex("PlatformId");
b.ToTable("IntegrationXlAccountingPlanPosition", "ixnoria");
}


            internal void wwy(EntityTypeBuilder b) {
b.Property<int>("Id").HasColumnType("INT").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
b.Property<bool>("IsActive").HasColumnType("BIT");
b.Property<int>("ErpId").HasColumnType("INT");
// The length of 20 is set both in the column type and through HasMaxLength.
b.Property<string>("ErpCode").IsRequired().HasColumnType("NVARCHAR2(20)").HasMaxLength(20);
b.HasKey("Id");
b.HasIndex("ErpId");
b.ToTable("ZusillaRelatedEntitiesMapping", "zusilla");
}


            internal void wwz(EntityTypeBuilder b) {
b.Property<DateTime>("CreatedDate").HasColumnType("DATETIME2");
b.Property<DateTime>("ModifiedDate").HasColumnType("DATETIME2");
b.Property<bool>("IsActive").HasColumnType("BIT");
// The key is the CreatedDate timestamp, so two rows with the same CreatedDate value cannot both be
// stored.
b.HasKey("CreatedDate");
b.ToTable("Document_MM", "ixnoria");
}


            internal void wxa(EntityTypeBuilder b) {
b.Property<int>("Id").HasColumnType("INT").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
b.Property<DateTime?>("ModifiedDate").HasColumnType("DATETIME2");
b.Property<DateTime>("CreatedDate").HasColumnType("DATETIME2");
b.Property<DateTime?>("ExportDate").HasColumnType("DATETIME2");
// DECIMAL(18,6) keeps 12 digits before the point and 6 after, for example 123456789012.123456.
b.Property<decimal>("NettoValue").HasColumnType("DECIMAL(18,6)");
b.Property<int>("CompanyId").HasColumnType("INT");
b.Property<int>("DocumentMaWhcId").HasColumnType("INT");
b.HasKey("Id");
b.HasIndex("CompanyId");
b.ToTable("Document_MA_WHC", "ixnoria");
}


            internal void wxb(EntityTypeBuilder b) {
b.Property<int>("Id").HasColumnType("INT").ValueGeneratedOnAdd().HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
b.Property<DateTime>("CreatedDate").HasColumnType("DATETIME2");
b.Property<DateTime>("ModifiedDate").HasColumnType("DATETIME2");
b.Property<decimal>("Quantity").HasColumnType("DECIMAL(18,6)");
b.Property<int>("CurrencyRateId").HasColumnType("INT");
b.HasKey("Id");
// Quantity has the same 18,6 precision, and CurrencyRateId gets its own index.
b.HasIndex("CurrencyRateId");
b.ToTable("Document_MM_Position", "ixnoria");
}
        }
    }
}
