/*
 * Builds the Entity Framework Core model for five tables in the "SCHEMA" schema. Each internal
 * static method takes an EntityTypeBuilder and declares string-named properties with their column
 * names and types, then the key, any indexes and the table name. Keys and indexes name properties,
 * not columns, so each property must be declared before it is used in them. The methods share no
 * state and can run in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class CreateCommonDataStructure : Migration
    {
#pragma warning disable 612, 618
        /// <summary>
        /// Maps the user log table. Its key is the login timestamp alone, so two rows with the same
        /// LoginDateTime cannot both be stored.
        /// </summary>
        internal static void BuildUserLogEntity(EntityTypeBuilder b)
        {
            b.Property<DateTime>("LoginDateTime")
                .HasColumnName("LOGIN_DATE")
                .HasColumnType("datetime");

            b.Property<DateTime>("LogoutDateTime")
                .HasColumnName("LOGOUT_DATE")
                .HasColumnType("datetime");

            b.Property<bool>("CardId")
                .HasColumnName("ID_CARD")
                .HasColumnType("boolean");

            b.HasKey("LoginDateTime");

            b.ToTable("ProgX_USERLOG_2023", "SCHEMA");
        }

        /// <summary>
        /// Id has no column name, so its column is named Id by convention. ValueGeneratedOnAdd
        /// marks it to get a generated value when a row is added without one.
        /// </summary>
        internal static void BuildTable02Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            b.Property<decimal>("Property01")
                .HasColumnName("COLUMN_01")
                .HasColumnType("decimal");

            b.Property<string>("Property02")
                .HasColumnName("COLUMN_02")
                .HasColumnType("text");

            b.Property<DateTime>("LogoutDateTime")
                .HasColumnName("LOGOUT_DATE")
                .HasColumnType("datetime");

            b.Property<int>("Property03")
                .HasColumnName("COLUMN_03")
                .HasColumnType("INT(9,0)");

            b.Property<Guid>("Property04")
                .HasColumnName("COLUMN_04")
                .HasColumnType("uuid");

            // Property05 is DateTime?, so its column allows nulls. The other DateTime properties
            // here are not nullable, so their columns are required.
            b.Property<DateTime?>("Property05")
                .HasColumnName("COLUMN_05")
                .HasColumnType("datetime");

            b.Property<DateTime>("Property06")
                .HasColumnName("COLUMN_06")
                .HasColumnType("datetime");

            b.Property<int>("Property07")
                .HasColumnName("COLUMN_07")
                .HasColumnType("INT(9,0)");

            b.Property<bool>("Property08")
                .HasColumnName("COLUMN_08")
                .HasColumnType("boolean");

            b.Property<DateTime>("Property09")
                .HasColumnName("COLUMN_09")
                .HasColumnType("datetime");

            b.HasKey("Id");

            // IX_01 is built on column COLUMN_04 but is declared through the property name
            // Property04.
            b.HasIndex("Property04")
                .HasName("IX_01");

            b.ToTable("TABLE_02", "SCHEMA");
        }

        internal static void BuildTable03Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            // Property10 is nullable and has no explicit column name, so its column keeps the
            // property name.
            b.Property<Guid?>("Property10")
                .HasColumnType("uuid");

            // With ValueGeneratedOnAdd and a database default of false, EF leaves this column out
            // of an insert when the value is the CLR default, false, so the database default fills
            // it.
            b.Property<bool>("Property11")
                .ValueGeneratedOnAdd()
                .HasColumnName("COLUMN_10")
                .HasColumnType("boolean")
                .HasDefaultValue(false);

            b.Property<Guid>("Property12")
                .HasColumnName("COLUMN_11")
                .HasColumnType("uuid");

            b.Property<DateTime>("Property13")
                .HasColumnName("COLUMN_12")
                .HasColumnType("datetime");

            // Unlike the other properties, this one's column name is the same as its property
            // name.
            b.Property<int>("Property14")
                .HasColumnName("Property14")
                .HasColumnType("INT(9,0)");

            // IsRequired makes this text column non-nullable. Without it, a string property maps
            // to a nullable column.
            b.Property<string>("Property15")
                .IsRequired()
                .HasColumnName("COLUMN_13")
                .HasColumnType("text");

            b.HasKey("Id");

            // These three indexes have no explicit name, so EF derives each name from its table
            // and column.
            b.HasIndex("Property10");

            b.HasIndex("Property11");

            b.HasIndex("Property12");

            b.ToTable("TABLE_03", "SCHEMA");
        }

        /// <summary>
        /// Property10 here is a non-nullable Guid mapped to COLUMN_15, while in TABLE_03 it is
        /// nullable. Property06 is nullable here but not in TABLE_02, even though both map to
        /// COLUMN_06.
        /// </summary>
        internal static void BuildTable04Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            b.Property<decimal>("Property01")
                .HasColumnName("COLUMN_01")
                .HasColumnType("decimal");

            b.Property<DateTime?>("Property16")
                .HasColumnName("COLUMN_14")
                .HasColumnType("datetime");

            b.Property<DateTime?>("Property06")
                .HasColumnName("COLUMN_06")
                .HasColumnType("datetime");

            b.Property<Guid>("Property10")
                .HasColumnName("COLUMN_15")
                .HasColumnType("uuid");

            b.Property<DateTime>("Property17")
                .HasColumnName("COLUMN_16")
                .HasColumnType("datetime");

            b.Property<int>("Property14")
                .HasColumnName("Property14")
                .HasColumnType("INT(9,0)");

            b.HasKey("Id");

            b.HasIndex("Property10")
                .HasName("IX_02");

            b.ToTable("TABLE_04", "SCHEMA");
        }

        /// <summary>
        /// Follows the same pattern as TABLE_03: an unnamed nullable Guid column, a boolean that
        /// defaults to false, a required text column, and unnamed indexes on the first two.
        /// </summary>
        internal static void BuildTable05Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            b.Property<Guid?>("Property04")
                .HasColumnType("uuid");

            b.Property<bool>("Property18")
                .HasColumnName("COLUMN_17")
                .HasColumnType("boolean");

            b.Property<bool>("Property11")
                .ValueGeneratedOnAdd()
                .HasColumnName("COLUMN_18")
                .HasColumnType("boolean")
                .HasDefaultValue(false);

            b.Property<string>("Property19")
                .IsRequired()
                .HasColumnName("COLUMN_19")
                .HasColumnType("text");

            b.HasKey("Id");

            b.HasIndex("Property04");

            b.HasIndex("Property11");

            // The second argument of ToTable places the table in the "SCHEMA" schema rather than
            // the provider's default schema.
            b.ToTable("TABLE_05", "SCHEMA");
        }
#pragma warning restore 612, 618
    }
}
