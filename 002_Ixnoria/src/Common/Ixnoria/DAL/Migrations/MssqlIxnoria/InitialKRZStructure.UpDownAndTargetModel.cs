/*
 * Defines an Entity Framework Core migration for SQL Server that creates five standalone tables
 * for KRZ companies, products, a second product table keyed by SubKey, units and invoices, and
 * removes them again. Up issues the create-table operations with their primary keys and unique
 * constraints, and Down drops the same five tables. BuildTargetModel records the entity model that
 * EF Core compares against when it scaffolds the next migration for the same context. No table has
 * a foreign key to another, so neither the create order nor the drop order depends on the others.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The DbContext attribute ties this migration to MssqlIxnoriaContext, so it is only found for
    /// that context. The Migration attribute's id is the key EF Core sorts migrations by and writes
    /// to its history table once Up has run.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104411_InitialKRZStructure")]
    public class InitialKRZStructure : Migration
    {
        /// <summary>
        /// Builds every table in a single pass; each CreateTable adds its columns, primary key and
        /// any unique constraint in one operation.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is the int XNagl and not Id, so Id's NEWID() default only fills a non-key
            // column. DateCreated takes server local time from GETDATE(), while
            // Internal_UpdateDate keeps the offset through SYSDATETIMEOFFSET().
            migrationBuilder.CreateTable(
                name: "KrzCompanies",
                columns: table => new
                {
                    XNagl = table.Column<int>(type: "int", nullable: false),
                    FIRMA_ORYG = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    Opis1 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Opis2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "GETDATE()"),
                    Internal_UpdateDate = table.Column<DateTimeOffset>(
                        type: "datetimeoffset", nullable: false, defaultValueSql: "SYSDATETIMEOFFSET()")
                },
                constraints: table =>
                {
                    // No identity option is set on XNagl, so inserts must supply its value.
                    table.PrimaryKey("PK_KrzCompanies", x => x.XNagl);
                    // The alternate key rejects a second company with the same FIRMA_ORYG. The
                    // column is nvarchar(450) rather than max because SQL Server index keys are
                    // limited to 900 bytes, which is 450 two-byte characters.
                    table.UniqueConstraint("AK_KrzCompanies_FIRMA_ORYG", x => x.FIRMA_ORYG);
                });

            // Id has no SQL default here, so the GUID must come with each insert; the target model
            // below marks it as generated on add, which makes EF Core create it on the client
            // side.
            migrationBuilder.CreateTable(
                name: "KrzProducts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    XTOWARY = table.Column<int>(type: "int", nullable: false),
                    CN = table.Column<int>(type: "int", nullable: false),
                    GTU = table.Column<int>(type: "int", nullable: false),
                    GW = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    TW = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Internal_UpdateDate = table.Column<DateTimeOffset>(
                        type: "datetimeoffset", nullable: false),
                    Internal_IsTransformedProductBasedOnAlcoholRules = table.Column<bool>(
                        type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KrzProducts", x => x.Id);
                    // Each GW value can appear in only one product row, which is why GW is bounded
                    // at nvarchar(450) while TW stays nvarchar(max) and unindexed.
                    table.UniqueConstraint("AK_KrzProducts_GW", x => x.GW);
                });

            // Units are keyed by the supplied int XJEDNO, and each description in Opis must be
            // unique.
            migrationBuilder.CreateTable(
                name: "KrzUnits",
                columns: table => new
                {
                    XJEDNO = table.Column<int>(type: "int", nullable: false),
                    Opis = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KrzUnits", x => x.XJEDNO);
                    table.UniqueConstraint("AK_KrzUnits_Opis", x => x.Opis);
                });

            // Same product columns as KrzProducts, but keyed by SubKey and with no unique
            // constraint on GW, so several rows here may share one GW.
            migrationBuilder.CreateTable(
                name: "KrzProducts_C_WYLADUNKI",
                columns: table => new
                {
                    SubKey = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    XTOWARY = table.Column<int>(type: "int", nullable: false),
                    CN = table.Column<int>(type: "int", nullable: false),
                    GTU = table.Column<int>(type: "int", nullable: false),
                    GW = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    TW = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Internal_UpdateDate = table.Column<DateTimeOffset>(
                        type: "datetimeoffset", nullable: false),
                    Internal_IsTransformedProductBasedOnAlcoholRules = table.Column<bool>(
                        type: "bit", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_KrzProducts_C_WYLADUNKI", x => x.SubKey));

            // The send and remove counters and PostedToKrzEwidencja are non-null with no database
            // default, so every insert must carry them; the KRZ date columns and the failure text
            // are nullable.
            migrationBuilder.CreateTable(
                name: "KrzInvoices",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    NrDokumentu = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NrKsiegowy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AddToKrzCount = table.Column<int>(type: "int", nullable: false),
                    UpdateKrzCount = table.Column<int>(type: "int", nullable: false),
                    LastSendToKrzDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastRemoveFromKrzDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastKrzFailurePhrase = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PostedToKrzEwidencja = table.Column<bool>(type: "bit", nullable: false),
                    NumerWewnetrznyBase = table.Column<long>(
                        type: "bigint", nullable: false, defaultValue: 0L),
                    XZLECENIA = table.Column<long>(type: "bigint", nullable: false),
                    DataSprzedazy = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataStworzenia = table.Column<DateTime>(type: "datetime2", nullable: true),
                    RematchedFromProvider = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KrzInvoices", x => x.Id);
                    // NumerWewnetrznyBase defaults to 0, so rows inserted without it share base 0.
                    // Two such rows with XZLECENIA 5 would both be (0, 5), and the second insert
                    // would break this constraint.
                    table.UniqueConstraint("AK_KrzInvoices_NumerWewnetrznyBase_XZLECENIA", x => new
                    {
                        x.NumerWewnetrznyBase,
                        x.XZLECENIA
                    });
                });
        }

        /// <summary>
        /// Removes all five tables and their data; with no foreign keys between them, any drop
        /// order succeeds.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "KrzCompanies");

            migrationBuilder.DropTable(
                name: "KrzInvoices");

            migrationBuilder.DropTable(
                name: "KrzProducts");

            migrationBuilder.DropTable(
                name: "KrzProducts_C_WYLADUNKI");

            migrationBuilder.DropTable(
                name: "KrzUnits");
        }

        /// <summary>
        /// Describes the model as of this migration. Entity types are named by string, so the
        /// snapshot does not need the entity classes to exist.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 128 is the SQL Server limit on identifier length, which EF Core uses when it
            // shortens generated key and index names.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets identity as the model-wide SQL Server value-generation strategy.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // FirmaOryg is the CLR name for the FIRMA_ORYG column. Only XNagl and FirmaOryg are
            // mapped, so the other KrzCompanies columns stay in the table without being part of
            // the model.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Krz.CompanyKrzModel", b =>
                {
                    b.Property<int>("XNagl")
                        .HasColumnType("int")
                        .HasColumnName("XNAGL");

                    b.Property<string>("FirmaOryg")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("FIRMA_ORYG");

                    b.HasKey("XNagl");

                    // A unique index is how the model records uniqueness on FirmaOryg.
                    b.HasIndex("FirmaOryg")
                        .IsUnique();

                    b.ToTable("KrzCompanies");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Krz.InvoiceKrzModel", b =>
                {
                    // Generated on add with no SQL default, so EF Core assigns the GUID before it
                    // sends the insert.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("AddToKrzCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DataSprzedazy")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DataStworzenia")
                        .HasColumnType("datetime2");

                    b.Property<string>("LastKrzFailurePhrase")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LastRemoveFromKrzDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastSendToKrzDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("NrDokumentu")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NrKsiegowy")
                        .HasColumnType("nvarchar(max)");

                    // Marked generated on add to match the 0 database default: when the CLR value
                    // is still 0, EF Core leaves the column out of the insert and lets the
                    // database fill it.
                    b.Property<long>("NumerWewnetrznyBase")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<bool>("PostedToKrzEwidencja")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("RematchedFromProvider")
                        .HasColumnType("datetime2");

                    b.Property<int>("UpdateKrzCount")
                        .HasColumnType("int");

                    b.Property<long>("XZLECENIA")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // The pair (NumerWewnetrznyBase, XZLECENIA) identifies an invoice alongside
                    // Id, matching the composite alternate key.
                    b.HasIndex("NumerWewnetrznyBase", "XZLECENIA")
                        .IsUnique();

                    b.ToTable("KrzInvoices");
                });

            // Every property is mapped to a column of the same name, so renaming a property here
            // does not rename its column.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Krz.ProductKrzModel", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("CN")
                        .HasColumnType("int")
                        .HasColumnName("CN");

                    b.Property<int>("GTU")
                        .HasColumnType("int")
                        .HasColumnName("GTU");

                    // Required and limited to 450 characters so the unique index on GW below fits
                    // within SQL Server's key size limit.
                    b.Property<string>("GW")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("GW");

                    b.Property<DateTimeOffset>("Internal_UpdateDate")
                        .HasColumnType("datetimeoffset")
                        .HasColumnName("Internal_UpdateDate");

                    b.Property<bool>("Internal_IsTransformedProductBasedOnAlcoholRules")
                        .HasColumnType("bit")
                        .HasColumnName("Internal_IsTransformedProductBasedOnAlcoholRules");

                    b.Property<string>("TW")
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("TW");

                    b.Property<int>("XTOWARY")
                        .HasColumnType("int")
                        .HasColumnName("XTOWARY");

                    b.HasKey("Id");

                    b.HasIndex("GW")
                        .IsUnique();

                    b.ToTable("KrzProducts");
                });

            // Mirrors the product entity above, except that its key is SubKey and GW has no unique
            // index.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Krz.ProductWyladunkiKrzModel", b =>
                {
                    b.Property<Guid>("SubKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("CN")
                        .HasColumnType("int")
                        .HasColumnName("CN");

                    b.Property<int>("GTU")
                        .HasColumnType("int")
                        .HasColumnName("GTU");

                    b.Property<string>("GW")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("GW");

                    b.Property<DateTimeOffset>("Internal_UpdateDate")
                        .HasColumnType("datetimeoffset")
                        .HasColumnName("Internal_UpdateDate");

                    b.Property<bool>("Internal_IsTransformedProductBasedOnAlcoholRules")
                        .HasColumnType("bit")
                        .HasColumnName("Internal_IsTransformedProductBasedOnAlcoholRules");

                    b.Property<string>("TW")
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("TW");

                    b.Property<int>("XTOWARY")
                        .HasColumnType("int")
                        .HasColumnName("XTOWARY");

                    // SubKey is the only key, so duplicate product data here is told apart only by
                    // its GUID.
                    b.HasKey("SubKey");

                    b.ToTable("KrzProducts_C_WYLADUNKI");
                });

            // Units are read by their supplied XJEDNO key, with a unique index that keeps each
            // Opis to one row.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Krz.UnitKrzModel", b =>
                {
                    b.Property<int>("XJEDNO")
                        .HasColumnType("int")
                        .HasColumnName("XJEDNO");

                    b.Property<string>("Opis")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("Opis");

                    b.HasKey("XJEDNO");

                    b.HasIndex("Opis")
                        .IsUnique();

                    b.ToTable("KrzUnits");
                });
#pragma warning restore 612, 618
        }
    }
}
