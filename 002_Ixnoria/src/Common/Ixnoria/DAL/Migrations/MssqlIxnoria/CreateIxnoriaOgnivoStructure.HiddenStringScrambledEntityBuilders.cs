/*
 * Describes twelve entity types for SQL Server as EF Core configuration. The private nested class
 * nm holds one method per entity type, and each takes an EntityTypeBuilder. A method first
 * declares the properties with their CLR types, nullability, lengths, column types and value
 * generation, then the primary key and any indexes, and last the table and schema. The class
 * attributes tie this configuration to MssqlIxnoriaContext and to the CreateIxnoriaOgnivoStructure
 * migration. The methods share no state, and each works only on the builder it is given. Every
 * property, column, key, index, table, schema, filter, column-type and annotation name comes from
 * a call to SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB with an integer argument.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        [global::System.Serializable]
        private sealed partial class nm
        {
            /// <summary>
            /// Configures an entity with Guid, DateTime, long, int and decimal? columns and six
            /// string columns, five of them NOT NULL, plus one unique single-column index.
            /// </summary>
            internal void tae(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks this Guid as given a value when a new row is inserted,
                // rather than always being supplied by the caller.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242916948)).ValueGeneratedOnAdd();
                // DateTime is a value type, so these two columns are NOT NULL without any
                // IsRequired call, because nullability here follows the CLR type.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271225915));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969081081));
                // A long maps to a 64-bit bigint column on SQL Server.
                b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517429590));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214977198));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443294874));
                // The nullable decimal? type is what makes this column optional, and no column
                // type is set for it here.
                b.Property<decimal?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912673059));
                // With #nullable disable a string property is optional by default.
                // IsRequired(true) makes this column and the next three NOT NULL, while the string
                // after them leaves it out and accepts NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750240497)).IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116269018)).IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250097435)).IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211033)).IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481821350));
                // Required again, unlike the string just before it.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106169730)).IsRequired(true);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541939674));
                // The key is declared after the properties and is named by a single property name.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185960970));
                // A unique index on one column, so a second row with the same value in that column
                // fails in the database with a constraint error when saved.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419346684)).IsUnique();
                // With two arguments, ToTable takes the table name first and the schema second.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242913780), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965026528));
            }
            /// <summary>
            /// Configures an entity with two Guids, two DateTimes, two ints and six strings, of
            /// which only two are required. It also has a plain index and a filtered unique index
            /// over three columns.
            /// </summary>
            internal void taf(EntityTypeBuilder b)
            {
                // As in the other Guid-based methods, this Guid is marked as generated when the
                // row is added.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018)).ValueGeneratedOnAdd();
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443288162));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949103032));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152690071));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124030476));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300117972));
                // No IsRequired here, so this string column accepts NULL, and only the next two
                // strings are marked required.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114687754));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123257784)).IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995459671)).IsRequired(true);
                // The remaining three strings are left optional.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567650796));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426112124));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215013468));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338688272));
                // A non-unique single-column index that supports lookups and allows duplicate
                // values.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271225215));
                // A composite unique index over three columns. HasFilter adds a WHERE predicate,
                // so uniqueness holds only among rows that match the filter, and rows outside it
                // may repeat the same three values.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929228900), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214977500), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515101678))
                    .IsUnique()
                    .HasFilter(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511237904));
                // Table name first, then schema, as in every method here.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465825898), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731959294));
            }
            /// <summary>
            /// Configures an entity with a generated Guid, one DateTime and two more Guid columns,
            /// plus two separate single-column indexes.
            /// </summary>
            internal void tag(EntityTypeBuilder b)
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854516742)).ValueGeneratedOnAdd();
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925834773));
                // Both Guids are non-nullable value types, so every row must carry a value for
                // each.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682353713));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891921418));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517446404));
                // These are two separate indexes rather than one composite index, so a search on
                // either column alone can use its own index.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185960090));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517445822));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682353365), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39606170));
            }
            /// <summary>
            /// Configures an entity with an int identity key and two required strings whose
            /// database column names are set explicitly. It declares no index.
            /// </summary>
            internal void tah(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd together with the
                // SqlServerValueGenerationStrategy.IdentityColumn annotation makes SQL Server
                // assign this int through an IDENTITY column on insert. EF Core reads the new
                // value back after SaveChanges.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946079784), SqlServerValueGenerationStrategy.IdentityColumn);
                // HasColumnName fixes the column name apart from the property name, so renaming
                // the property alone does not rename the column.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887522516)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632752071));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803886044)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60507594));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632746761));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4504632), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785101908));
            }
            /// <summary>
            /// Configures an entity with an int identity property, a DateTime, four ints and one
            /// required string, indexed by two single-column indexes.
            /// </summary>
            internal void tai(EntityTypeBuilder b)
            {
                // The same identity setup as the other int-keyed methods: SQL Server assigns the
                // value on insert.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286370486)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130872505), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767313432));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575495377));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312192848));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876519819)).HasMaxLength(20);
                // The only string here is NOT NULL because of IsRequired(true).
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946075720)).IsRequired(true);
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072));
                // Two single-column non-unique indexes, each on its own property.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271279349));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891834662));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844457583), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515152218));
            }
            /// <summary>
            /// Configures an entity with an int identity property, a bool, an int and a required
            /// string of at most 20 characters, with one index.
            /// </summary>
            internal void taj(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048023640)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265119160), SqlServerValueGenerationStrategy.IdentityColumn);
                // A bool maps to a bit column on SQL Server and is NOT NULL because it is a value
                // type.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417590));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803886500));
                // HasMaxLength(20) caps the string, so on SQL Server it becomes nvarchar(20).
                // Saving a 21-character value is rejected by the database rather than stored.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796102288)).IsRequired(true).HasMaxLength(20);
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714317995));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262657935));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36900687), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047948962));
            }
            /// <summary>
            /// Configures an entity with two DateTimes and a bool. Unlike the other methods, none
            /// of its properties is marked ValueGeneratedOnAdd, so the code that adds rows has to
            /// set the key value itself.
            /// </summary>
            internal void tak(EntityTypeBuilder b)
            {
                // HasColumnType replaces the default store type of this DateTime with the type
                // string from the call. The second DateTime keeps the provider's default mapping.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263752590)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767315336));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263725056));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988343611));
                // The key is named here, and because nothing above is generated, duplicate key
                // values from the caller fail on insert.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152702039));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929241384), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314646630));
            }
            /// <summary>
            /// Configures an entity with an int identity property, two nullable DateTimes and one
            /// required DateTime, a decimal with an explicit column type, two ints and one index.
            /// </summary>
            internal void tal(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36896011)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937113305), SqlServerValueGenerationStrategy.IdentityColumn);
                // DateTime? makes this column nullable, while the DateTime after it must always
                // hold a value.
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106212334));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502100993));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193481205));
                // EF Core warns when a decimal property has no store type, because values may be
                // cut to the default precision. HasColumnType sets that type explicitly here.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 830655)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632704389));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419384646));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988335477));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340572690));
                // One non-unique index, which speeds lookups on that column.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823207780));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286440448), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932210180));
            }
            /// <summary>
            /// Configures an entity with an int identity property, two DateTimes, a decimal with an
            /// explicit column type and an int, with one index.
            /// </summary>
            internal void tam(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164347), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336458439));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876521077));
                // As with the other decimals, the explicit column type fixes precision and scale
                // in the database.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682314111)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11658832));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163779355));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833076910));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106296558));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146088897), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271281727));
            }
            /// <summary>
            /// Configures an entity with an int identity property, two ints that default to 0, four
            /// DateTimes (one nullable), another int, an optional string and a typed decimal, with
            /// one index.
            /// </summary>
            internal void tan(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59425564)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745340421), SqlServerValueGenerationStrategy.IdentityColumn);
                // ValueGeneratedOnAdd with HasDefaultValue(0) makes EF Core leave this column out
                // of the INSERT when the property holds its CLR default. For example, a new row
                // with this set to 0 takes 0 from the database default, while a row set to 5 sends
                // 5.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974283958)).ValueGeneratedOnAdd()
                    .HasDefaultValue(0);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785148278));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465786836));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46653151));
                // The only nullable DateTime in this entity, so it is the one date that may be
                // left empty.
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152701733));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262657935));
                // Same pattern as the earlier defaulted int. The database default equals the CLR
                // default of 0, so an unset value is stored as 0 either way, but the column still
                // gets a DEFAULT constraint.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162369541))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);
                // No IsRequired, so this string column accepts NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750246899));
                // The decimal gets an explicit column type from the call instead of the provider
                // default.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162365225)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786922573));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785180875));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610503794));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 381948622), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285398261));
            }
            /// <summary>
            /// Configures an entity with an int identity property and five more int columns, all
            /// NOT NULL. No index is declared.
            /// </summary>
            internal void tao(EntityTypeBuilder b)
            {
                // SQL Server assigns this int on insert through an IDENTITY column, as marked by
                // the annotation.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250098809)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300142926), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286373120));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632707643));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146007419));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796104660));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15734877)).HasMaxLength(5);
                // The key is set without any extra index, so only the primary key indexes this
                // table.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756336485));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338716306), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156447535));
            }
            /// <summary>
            /// Configures an entity with an int identity property, three further ints and three
            /// length-limited strings, one of them required, with one index.
            /// </summary>
            internal void tap(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041091284)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263756272), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905640526));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912662997));
                // Length 10 and optional, so NULL is allowed, but a non-null value longer than 10
                // characters is refused when saved.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660845899)).HasMaxLength(10);
                // Required and capped at 100 characters, so it maps to NOT NULL nvarchar(100) on
                // SQL Server.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285310433)).IsRequired(true).HasMaxLength(100);
                // Optional and capped at 11 characters.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731929832)).HasMaxLength(11);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842995411));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421208798));
                // A non-unique single-column index for lookups.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731879876));
                // Table name first, then schema, which finishes this last entity type.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156450271), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803619196));
            }
        }
    }
}
