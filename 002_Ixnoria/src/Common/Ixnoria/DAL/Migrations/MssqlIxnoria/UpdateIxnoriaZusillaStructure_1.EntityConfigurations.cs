/*
 * Declares the column layout of eleven tables in the dbo schema for a migration bound to
 * MssqlIxnoriaContext, using EF Core's string-named property API. Each private method receives the
 * EntityTypeBuilder for one entity, declares its columns with CLR types and any SQL column types,
 * then sets the primary key, any non-unique indexes and the target table. The methods share no
 * state and touch only the builder passed in, so the order in which they run does not change the
 * result.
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
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {

        #region MSSQLTABLESWichLinksTo
        /// <summary>
        /// Tabela linka dla Zusilli
        /// </summary>
        private void ConfigureLinkZusilla(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Pinned to SQL Server datetime rather than the datetime2 that DateTime maps to by
            // default. datetime stores times only to about 1/300 of a second, from the year 1753
            // on.
            b.Property<DateTime>("DateImport")
                .HasColumnType("datetime");
            // No column type is given, so this uses the default DateTime mapping, datetime2.
            b.Property<DateTime>("DateImportAction");
            b.Property<bool>("IsActive");
            // DateImport is the primary key, so each import time can appear in only one row. Two
            // values that round to the same datetime tick count as the same key.
            b.HasKey("DateImport");
            b.ToTable("_LinkZusilla", "dbo");
        }
        /// <summary>
        /// Tabela artykułów dla Zusilli
        /// </summary>
        private void ConfigureZusillaStanowe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd with the IdentityColumn strategy makes ArticleId a SQL Server
            // IDENTITY column. The database assigns it on insert, and EF reads it back after
            // SaveChanges.
            b.Property<int>("ArticleId").ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            // Nullable DateTime gives a NULL-able column, while the non-nullable DateTime and int
            // properties give NOT NULL columns.
            b.Property<DateTime?>("DateAddToIxnoria");
            b.Property<DateTime>("DateImport");
            b.Property<DateTime?>("DateLastEdited");
            // decimal(14, 0) stores whole numbers of up to 14 digits, for example 12345678901234,
            // and keeps no fractional part.
            b.Property<decimal>("EAN")
                .HasColumnType("decimal(14, 0)");
            b.Property<int>("IdCategory");
            b.Property<int>("ProducentId");
            b.HasKey("ArticleId");
            // A non-unique index speeds lookups by IdCategory. Many articles may share a category.
            b.HasIndex("IdCategory");
            b.ToTable("_ZusillaStanowe", "dbo");
        }
        /// <summary>
        /// Tabela linka  dla Ixnoria
        /// </summary>
        private void ConfigureLinkIxnoriaStanowe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Same IDENTITY key setup as in ConfigureZusillaStanowe. Here DateLastEdited is
            // non-nullable, so that column is NOT NULL.
            b.Property<int>("ArticleId").ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<DateTime>("DateImport");
            b.Property<DateTime>("DateLastEdited");
            b.Property<decimal>("EAN")
                .HasColumnType("decimal(14, 0)");
            b.Property<int>("IdCategory");
            b.HasKey("ArticleId");
            b.HasIndex("IdCategory");
            b.ToTable("_LinkIxnoriaStanowe", "dbo");
        }
        /// <summary>
        /// Tabela artukułów dla Ixnoria
        /// </summary>
        private void ConfigureIxnoriaStanowe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ArticleId").ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // With ValueGeneratedOnAdd and a database default of 0, EF leaves AssortmentId out of
            // the INSERT when it still holds 0, and the server fills in 0. A non-zero value is
            // sent as given.
            b.Property<int>("AssortmentId").ValueGeneratedOnAdd()
                .HasDefaultValue(0);
            b.Property<DateTime>("DateAdd");
            b.Property<DateTime>("DateAddToIxnoria");
            b.Property<DateTime>("DateImportAction");
            // DeletionDate is the only nullable date here. The other dates in this table are
            // required.
            b.Property<DateTime?>("DeletionDate");
            b.Property<int>("IDdostawca");
            // KOD_VAT follows the same rule as AssortmentId: an unset value becomes the database
            // default 0.
            b.Property<int>("KOD_VAT")
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);
            // A string with no length or column type becomes a NULL-able nvarchar(max) column.
            b.Property<string>("Name");
            // decimal(14, 2) allows 12 digits before the point and 2 after, so the largest value
            // is 999999999999.99. Extra decimals are rounded to cents.
            b.Property<decimal>("PriceGross")
                .HasColumnType("decimal(14, 2)");
            b.HasKey("ArticleId");
            // Non-unique index on IDdostawca, so rows can be looked up by that column.
            b.HasIndex("IDdostawca");
            b.ToTable("_IxnoriaStanowe", "dbo");
        }
        /// <summary>
        /// Tabela categorii produktow dla Ixnoria
        /// </summary>
        private void ConfigureIxnoriaCategoryLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // This table also uses an IDENTITY ArticleId as its key. The Ixnoria and Zusilla
            // article and category ids are plain int columns with no index or foreign key
            // declared.
            b.Property<int>("ArticleId").ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<int>("IxnoriaArticleId");
            b.Property<int>("IxnoriaCategoryId");
            b.Property<int>("ScoreInIxnoria");
            b.Property<int>("ZusillaArticleId");
            b.Property<int>("ZusillaCategoryId")
                .HasMaxLength(5);
            b.HasKey("ArticleId");
            b.ToTable("_IxnoriaCategoryLink", "dbo");
        }
        /// <summary>
        /// Tabela producentów
        /// </summary>
        private void ConfigureIxnoriaManufact(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ArticleId").ValueGeneratedOnAdd()
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<int>("ManufacturerId");
            b.Property<int>("ManufacturerIssuer");
            // An explicit nvarchar(max) column. With no IsRequired call it stays NULL-able.
            b.Property<string>("ManufacturerName")
                .HasColumnType("nvarchar(max)");
            // IsRequired together with HasMaxLength(100) yields nvarchar(100) NOT NULL. Longer
            // values are rejected by the database.
            b.Property<string>("ManufacturerSymbol")
                .IsRequired()
                .HasMaxLength(100);
            b.Property<string>("ManufacturerURL")
                .HasColumnType("nvarchar(max)");
            b.Property<int>("ProducentId");
            b.HasKey("ArticleId");
            // Non-unique index on ProducentId.
            b.HasIndex("ProducentId");
            b.ToTable("_IxnoriaManufact", "dbo");
        }
        /// <summary>
        /// Tabela Cron
        /// </summary>
        private void ConfigureCron(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // A Guid key with ValueGeneratedOnAdd gets its value from EF Core when the entity is
            // added, not from an IDENTITY column.
            b.Property<Guid>("ArticleId").ValueGeneratedOnAdd();
            b.Property<DateTime>("Date");
            b.Property<int>("ImportStatus");
            // A byte array maps to a NULL-able varbinary(max) column.
            b.Property<byte[]>("Error");
            b.HasKey("ArticleId");
            b.ToTable("Cron", "dbo");
        }
        /// <summary>
        /// Tabela  Zusilli
        /// </summary>
        private void ConfigureZusillaCategories(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("ArticleId").ValueGeneratedOnAdd();
            b.Property<DateTime>("Date");
            // IdParent may be NULL, while ParentNew_ZusillaCategoryId is a required Guid and has
            // its own index below.
            b.Property<int?>("IdParent");
            b.Property<Guid>("ParentNew_ZusillaCategoryId");
            b.HasKey("ArticleId");
            b.HasIndex("ParentNew_ZusillaCategoryId");
            b.ToTable("_ZusillaCategories", "dbo");
        }
        /// <summary>
        /// Tabela  dla Zusilli
        /// </summary>
        private void ConfigureZusillaSubcategories(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Guid key generated by EF on add. The id and text columns that follow are all
            // NULL-able nvarchar(max).
            b.Property<Guid>("ArticleId").ValueGeneratedOnAdd();
            b.Property<string>("Category_id");
            b.Property<string>("Category_parent_id");
            b.Property<string>("ExternalID");
            b.Property<DateTime>("Date");
            b.Property<DateTime>("ZusillaDateModify");
            b.Property<DateTime?>("ZusillaDateSynchro");
            b.Property<DateTime?>("ZusillaDateViewStatusText");
            b.Property<string>("ZusillaDateViewStatusVisible");
            // A non-nullable bool maps to a NOT NULL bit column.
            b.Property<bool>("ZusillaForMarketplace");
            b.Property<string>("ZusillaIcecat_code");
            b.Property<string>("ZusillaIcecat_name");
            b.Property<string>("ZusillaICEcat_parsedtextui");
            b.Property<Guid>("ParentNew_ZusillaCategoryId");
            b.Property<string>("ZusillaKategory_desc");
            b.Property<string>("ZusillaKategory_desc2");
            b.Property<string>("ZusillaKategory_name");
            b.Property<string>("ZusillaKategory_text");
            b.HasKey("ArticleId");
            // Non-unique index on ParentNew_ZusillaCategoryId, so rows can be looked up by that
            // Guid.
            b.HasIndex("ParentNew_ZusillaCategoryId");
            b.ToTable("_ZusillaSubcategories", "dbo");
        }
        /// <summary>
        /// Tabela atrybutów kategorii dla Zusilli
        /// </summary>
        private void ConfigureZusillaCategoryAttributes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Guid key generated by EF on add, as in the other Guid-keyed tables here.
            b.Property<Guid>("ArticleId").ValueGeneratedOnAdd();
            b.Property<DateTime>("Date");
            b.Property<string>("AttributeCode");
            b.Property<string>("AttributeName");
            b.Property<Guid>("CategoryGuid");
            b.Property<string>("Unit");
            b.Property<string>("Value");
            b.HasKey("ArticleId");
            // CategoryGuid is indexed but has no foreign key declared. Any Guid value is accepted.
            b.HasIndex("CategoryGuid");
            b.ToTable("_ZusillaCategoryAttributes", "dbo");
        }
        /// <summary>
        /// Tabela opisów kategorii dla Zusilli
        /// </summary>
        private void ConfigureZusillaCategoryDescriptions(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Guid key generated by EF on add. DateModified is the only nullable date in this
            // table.
            b.Property<Guid>("ArticleId").ValueGeneratedOnAdd();
            b.Property<DateTime>("Date");
            b.Property<DateTime?>("DateModified");
            b.Property<string>("ZusillaDateViewStatusVisible");
            b.Property<bool>("ZusillaForMarketplace");
            b.Property<string>("ZusillaIcecat_code");
            b.Property<string>("ZusillaICEcat_parsedtextui");
            b.Property<Guid>("ParentNew_ZusillaCategoryId");
            b.Property<string>("ZusillaKategory_desc");
            b.Property<string>("ZusillaKategory_keywords");
            b.Property<string>("ZusillaKategory_meta");
            b.Property<string>("ZusillaKategory_title");
            b.Property<string>("ZusillaKategory_url");
            b.HasKey("ArticleId");
            // Non-unique index on ParentNew_ZusillaCategoryId, the same setup as the subcategories
            // table.
            b.HasIndex("ParentNew_ZusillaCategoryId");
            b.ToTable("_ZusillaCategoryDescriptions", "dbo");
        }
        #endregion
    }
}
