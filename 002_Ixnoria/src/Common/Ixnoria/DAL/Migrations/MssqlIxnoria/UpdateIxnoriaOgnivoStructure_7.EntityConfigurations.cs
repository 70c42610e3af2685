/*
 * Partial EF Core migration class holding static helpers that each describe one table's model on
 * an EntityTypeBuilder. Each helper declares its columns by string name and CLR type, sets a
 * primary key and indexes, and maps the entity to a table in SchemaA or SchemaB. The helpers share
 * no state and touch only the builder passed in. Within a helper, the names given to HasKey and
 * HasIndex must match names declared through Property, because nothing else ties them together.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <summary>
        /// Maps a counter row whose int identity key is assigned by SQL Server on insert. The row
        /// carries several optional timestamps, required strings and running totals.
        /// </summary>
        private static void ConfigureBlocklistModeCounter(EntityTypeBuilder b)
        {
            b.Property<int>("BlocklistModeCounterId")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("int")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>("DateCreated")
                 .HasColumnType("datetime2");

            // DateTime? makes these columns nullable, so a missing timestamp is stored as NULL.
            // The non-nullable DateCreated and DateLastModified columns always need a value.
            b.Property<DateTime?>("DateLastBlacklistConnectionAttempt")
                 .HasColumnType("datetime2");

            b.Property<DateTime?>("DateLastBlocklistAccess")
                 .HasColumnType("datetime2");

            b.Property<DateTime?>("DateLastBlocklistAccessAttempt")
                 .HasColumnType("datetime2");

            b.Property<DateTime>("DateLastModified")
                 .HasColumnType("datetime2");

            b.Property<DateTime?>("Property7")
                 .HasColumnType("datetime2");

            b.Property<DateTime?>("Property8")
                 .HasColumnType("datetime2");

            b.Property<int>("LastBlacklistConnectionResponse")
                 .HasColumnType("int");

            // Required and capped at 20 characters, matching the nvarchar(20) column type.
            b.Property<string>("OgnivoId")
                 .IsRequired()
                 .HasColumnType("nvarchar(20)")
                 .HasMaxLength(20);

            b.Property<int>("NoStrictfulModeOccasions")
                 .HasColumnType("int");

            b.Property<string>("Property12")
                 .IsRequired()
                 .HasColumnType("nvarchar(max)");

            b.Property<string>("Property13")
                 .IsRequired()
                 .HasColumnType("nvarchar(max)");

            b.Property<int>("TotalNoStrictfulModeSeconds")
                 .HasColumnType("int");

            b.Property<int>("Property15")
                 .HasColumnType("int");

            b.Property<string>("Property16")
                 .IsRequired()
                 .HasColumnType("nvarchar(max)");

            // Declared as long, so this total can go past the int range that the other counters
            // are limited to.
            b.Property<long>("TotalStrictModeOccasions")
                 .HasColumnType("bigint");

            b.HasKey("BlocklistModeCounterId");

            // Both indexes are non-unique, so many rows may share the same response code or total.
            b.HasIndex("LastBlacklistConnectionResponse");

            b.HasIndex("TotalStrictModeOccasions");

            b.ToTable(name: "BlocklistModeCounter", schema: "SchemaA");
        }

        /// <summary>
        /// Maps device hardware details, keyed by an int identity column.
        /// </summary>
        private static void ConfigureDeviceInformation(EntityTypeBuilder b)
        {
            b.Property<int>("DeviceInformationId")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("int")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>("DateCreated")
                 .HasColumnType("datetime2");

            b.Property<int>("Property3")
                 .HasColumnType("int");

            b.Property<int>("Property4")
                 .HasColumnType("int");

            // IsFixedLength with nchar(10) means SQL Server pads shorter values with spaces, so
            // "AB" is stored as "AB" followed by eight spaces. The decrypted form below uses 11
            // characters.
            b.Property<string>("BiosSerialNumber")
                 .IsFixedLength()
                 .HasMaxLength(10)
                 .HasColumnType("nchar(10)");

            b.Property<string>("BiosSerialNumberDecrypted")
                 .IsFixedLength()
                 .HasMaxLength(11)
                 .HasColumnType("nchar(11)");

            // The nchar(14) type is set directly without IsFixedLength. No IsRequired call is
            // made, so this column and both BIOS columns accept NULL.
            b.Property<string>("MotherboardSerialNumber")
                 .HasMaxLength(14)
                 .HasColumnType("nchar(14)");

            b.HasKey("DeviceInformationId");

            // A unique index, so an insert that repeats an existing Property3 value fails.
            b.HasIndex("Property3")
                 .IsUnique();

            b.ToTable(name: "DeviceInformation", schema: "SchemaA");
        }

        /// <summary>
        /// Key is a smallint identity, so its generated values are capped at 32767.
        /// </summary>
        private static void ConfigureAppSettingsChildren(EntityTypeBuilder b)
        {
            b.Property<short>("Key")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("smallint")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The property keeps the name Value in the model but is stored in a column named
            // Column1.
            b.Property<string>("Value")
                 .IsRequired()
                 .HasColumnName("Column1")
                 .HasColumnType("nvarchar(max)");

            // nameof(ValueType) yields the string "ValueType", so the column name matches the
            // property name.
            b.Property<byte>("ValueType")
                 .HasColumnName(nameof(ValueType))
                 .HasColumnType("tinyint");

            b.HasKey("Key");

            b.ToTable(name: "AppSettingsChildren", schema: "SchemaB");
        }

        /// <summary>
        /// In this table, properties are renamed to generic column names: NoEntriesAdded is stored
        /// as Column2, NoEntriesRemoved as Column3 and OgnivoId as Column4.
        /// </summary>
        private static void ConfigureBlocklistModeData(EntityTypeBuilder b)
        {
            b.Property<short>("BlocklistModeDataId")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("smallint")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<short>("NoEntriesAdded")
                 .HasColumnName("Column2")
                 .HasColumnType("smallint");

            b.Property<short>("NoEntriesRemoved")
                 .HasColumnName("Column3")
                 .HasColumnType("smallint");

            // Unlike the OgnivoId declared in ConfigureBlocklistModeCounter, the 20-character
            // limit comes only from the column type; no HasMaxLength is set on the model.
            b.Property<string>("OgnivoId")
                 .IsRequired()
                 .HasColumnName("Column4")
                 .HasColumnType("nvarchar(20)");

            b.HasKey("BlocklistModeDataId");

            // Indexes are declared by property name, so they land on the renamed Column2 and
            // Column3.
            b.HasIndex("NoEntriesAdded");

            b.HasIndex("NoEntriesRemoved");

            b.ToTable(name: "BlocklistModeData", schema: "SchemaB");
        }

        private static void ConfigureTable5(EntityTypeBuilder b)
        {
            b.Property<short>("Key")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("smallint")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Stored as Column5 in Table5.
            b.Property<int>("Property2")
                 .HasColumnName("Column5")
                 .HasColumnType("int");

            b.HasKey("Key");

            b.ToTable(name: "Table5", schema: "SchemaB");
        }

        private static void ConfigureTable6(EntityTypeBuilder b)
        {
            b.Property<short>("Key")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("smallint")
                 .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Column4 names a column only within Table6, so it does not clash with the Column4 in
            // BlocklistModeData.
            b.Property<string>("Value")
                 .IsRequired()
                 .HasColumnName("Column4")
                 .HasColumnType("nvarchar(20)");

            // No HasColumnName is given, so the column is named ValueType by convention, the same
            // name AppSettingsChildren sets explicitly.
            b.Property<byte>("ValueType")
                 .HasColumnType("tinyint");

            b.HasKey("Key");

            b.ToTable(name: "Table6", schema: "SchemaB");
        }
    }
}
