/*
 * Describes the target table layout for a set of PostgreSQL tables used by a migration. Each
 * builder method receives an EntityTypeBuilder, declares the entity's properties by string name
 * with explicit column names and PostgreSQL types, then sets the key, any index and the table
 * name. The methods share no state and do not depend on one another, so they can be called in any
 * order, each on its own entity's builder.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
    using Ixnoria.Common.Ixnoria.DAL.Contexts;

    public partial class UpdateIxnoriaRaldezoStructure_7 : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildCashRegisterValues(EntityTypeBuilder b)
            {
                // With no column name given, the key column is named after the property, "Id". It
                // is marked as generated on add, so an inserted row needs no key supplied by the
                // caller.
                b.Property<Guid>("Id").HasColumnType("uuid").ValueGeneratedOnAdd();
                b.Property<DateTime?>("DateCreation").HasColumnName("date_creation").HasColumnType("timestamp without time zone");

                b.Property<DateTime?>("DateUpdate").HasColumnName("date_update").HasColumnType("timestamp without time zone");
                b.Property<int>("IdCashRegister").HasColumnName("id_cash_register").HasColumnType("integer");
                b.Property<int>("IdShopSale").HasColumnName("id_shop_sale").HasColumnType("integer");
                b.Property<DateTime?>("Timestamp").HasColumnName("timestamp").HasColumnType("timestamp without time zone");
                // Marking the column generated on add with a default of 0 means an insert that
                // leaves it unset stores 0 from the database default rather than sending a value.
                b.Property<int>("ValueInvoice").HasColumnName("value_invoice").HasColumnType("integer").ValueGeneratedOnAdd().HasDefaultValue(0);
                b.Property<int>("ValueMargin").HasColumnName("value_margin").HasColumnType("integer").ValueGeneratedOnAdd().HasDefaultValue(0);

                b.HasKey("Id");
                // Allows at most one row per pair of shop sale and cash register. For example, a
                // second row with IdShopSale 5 and IdCashRegister 2 is rejected.
                b.HasIndex("IdShopSale", "IdCashRegister").IsUnique(true);
                // Passing a null schema maps the table into the connection's default schema.
                b.ToTable("ixnoria_raldezo_cash_registers_values", (string)null);
            }

            internal void BuildShops(EntityTypeBuilder b)
            {
                // Id is an integer key with no value-generation setting here, unlike the import,
                // instance and config tables. The shops, shops_lpp and size_ranges builders give
                // each of their tables the same two-column shape.
                b.Property<int>("Id").HasColumnType("integer");
                // IsRequired makes id_shop NOT NULL. The "character varying" type is given without
                // a length, so it has no length limit.
                b.Property<string>("IdShop").IsRequired().HasColumnName("id_shop").HasColumnType("character varying");

                b.HasKey("Id");
                b.ToTable("shops", (string)null);
            }

            internal void BuildShopsLpp(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("integer");
                b.Property<string>("IdShop").IsRequired().HasColumnName("id_shop").HasColumnType("character varying");

                b.HasKey("Id");
                b.ToTable("shops_lpp", (string)null);
            }

            internal void BuildSizeRanges(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("integer");
                b.Property<string>("IdShop").IsRequired().HasColumnName("id_shop").HasColumnType("character varying");

                b.HasKey("Id");
                b.ToTable("size_ranges", (string)null);
            }

            internal void BuildCashRegisterReports(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id").HasColumnType("uuid").ValueGeneratedOnAdd();
                b.Property<DateTime?>("DateClose").HasColumnName("date_close").HasColumnType("timestamp without time zone");

                b.Property<DateTime>("DateDocument").HasColumnName("date_document").HasColumnType("timestamp without time zone");
                b.Property<int>("DayNumber").HasColumnName("day_number").HasColumnType("integer");
                b.Property<DateTime>("DayStart").HasColumnName("day_start").HasColumnType("timestamp without time zone");
                b.Property<int>("IdCashDesk").HasColumnName("id_cash_desk").HasColumnType("integer");
                b.Property<int>("IdCashOperator").HasColumnName("id_cash_operator").HasColumnType("integer");
                // Unlike the values table, the register and shop-sale ids here are nullable, and
                // this table has no unique index on them. A report can therefore exist without
                // either id.
                b.Property<int?>("IdCashRegister").HasColumnName("id_cash_register").HasColumnType("integer");
                b.Property<string>("IdReceipt").HasColumnName("id_receipt").HasColumnType("character varying");
                b.Property<int?>("IdShopSale").HasColumnName("id_shop_sale").HasColumnType("integer");
                b.Property<int>("ReceiptCount").HasColumnName("receipt_count").HasColumnType("integer");
                b.Property<bool>("Verified").HasColumnName("verified").HasColumnType("boolean");
                // Timestamps are stored without a time zone, so any offset on a DateTime is not
                // kept. The non-nullable date columns in this table are NOT NULL.
                b.HasKey("Id");
                b.ToTable("ixnoria_raldezo_cash_register_reports", (string)null);
            }

            internal void BuildCashRegisterImports(EntityTypeBuilder b)
            {
                // IdentityByDefaultColumn makes Id a PostgreSQL identity column generated by
                // default. The database numbers new rows, but an insert may still supply its own
                // Id.
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                b.Property<DateTime>("DateImport").HasColumnName("date_import").HasColumnType("timestamp without time zone");

                b.Property<int>("ImportedRows").HasColumnName("imported_rows").HasColumnType("integer");
                b.Property<int>("SkippedRows").HasColumnName("skipped_rows").HasColumnType("integer");
                b.HasKey("Id");
                b.ToTable("ixnoria_raldezo_cash_register_imports", (string)null);
            }

            internal void BuildInstances(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // With no column name given, this column is named after its property, IxnoriaId.
                b.Property<Guid>("IxnoriaId").HasColumnType("uuid");

                b.HasKey("Id");
                b.ToTable("ixnoria_instances", (string)null);
            }

            internal void BuildConfig(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                b.Property<string>("Hash").IsRequired().HasColumnName("hash").HasColumnType("character varying");
                // The hash is kept as text and the binary content as bytea. Both are required, so
                // neither can be NULL.
                b.Property<byte[]>("Bin").IsRequired().HasColumnName("bin").HasColumnType("bytea");

                b.Property<DateTime>("TimeCreation").HasColumnName("time_creation").HasColumnType("timestamp without time zone");
                b.HasKey("Id");
                b.ToTable("ixnoria_config", (string)null);
            }
        }
    }
}
