/*
 * Describes part of the target database model for a SQL Server migration bound to
 * MssqlIxnoriaContext, using Entity Framework Core's string-based EntityTypeBuilder API. Each
 * ConfigureEntity method takes one entity builder and declares its properties, column types, value
 * generation, primary key, indexes and table mapping. Each ConfigureRelations method takes a
 * dependent entity's builder and declares its foreign keys to principal types named by full type
 * name. Property, key, index, table, schema, column-type, annotation and navigation names all come
 * from SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB called with constant integer expressions,
 * so none of them is written out here. The methods share no state and change only the builder they
 * receive.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// Configures an entity whose properties here are two non-nullable DateTime values and a
        /// bool, keyed on one named property and mapped to an explicit table and schema; unlike the
        /// other ConfigureEntity methods it declares no identity column.
        /// </summary>
        private static void ConfigureEntity1(EntityTypeBuilder b)
        {
            // An explicit column type replaces the store type SQL Server would otherwise use for
            // DateTime (datetime2), so this column's type is whatever tE1kD1vbB returns for this
            // argument.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041063318))
                .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516036290));

            // With no HasColumnType this DateTime keeps the provider's default mapping, and
            // because DateTime is non-nullable the column is NOT NULL.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426074050));

            // A bool property is non-nullable, so its column is NOT NULL; SQL Server stores it as
            // bit.
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417624));

            // One name means a single-column primary key, which SQL Server backs with a clustered
            // index unless told otherwise.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565221767));

            // The two-argument ToTable overload takes the table name first and the schema name
            // second.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932214172),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263832626));
        }

        /// <summary>
        /// Configures an entity with an identity integer, nullable and required timestamps, a
        /// decimal with an explicit store type, two plain integers, a primary key and one
        /// non-unique index.
        /// </summary>
        private static void ConfigureEntity2(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd tells EF Core the database supplies this value on insert, and
            // the IdentityColumn strategy annotation makes SQL Server declare the column IDENTITY;
            // after SaveChanges the generated number is read back into the entity.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515102116))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041067000),
                  SqlServerValueGenerationStrategy.IdentityColumn);

            // DateTime? maps to a nullable column, so rows may leave this timestamp empty, unlike
            // the non-nullable DateTime that follows.
            b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156709622));

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511242218));

            b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36852985));

            // An explicit type matters for decimal: without one, EF Core falls back to
            // decimal(18,2) and logs a warning, which rounds values to two places; here precision
            // and scale come from the tE1kD1vbB result.
            b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756315835))
                .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567612714));

            // The same argument expression is passed to HasIndex in ConfigureEntity3, so both
            // builders use the same name.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995552927));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995497435));

            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575449825));

            // The index is non-unique, so duplicate values in this column remain allowed; it only
            // speeds lookups and joins on it.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180851220));

            // Table name first, schema second, as in the other ToTable calls.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849273725),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443412582));
        }

        /// <summary>
        /// Follows the ConfigureEntity2 pattern without nullable timestamps: identity integer, two
        /// required DateTime values, a typed decimal, one integer, a primary key and one index.
        /// </summary>
        private static void ConfigureEntity3(EntityTypeBuilder b)
        {
            // Its argument expression is reused as the key name in ConfigureEntity6; identity
            // handling is the same as in ConfigureEntity2.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314526876))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905627932),
                  SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823127102));

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463014213));

            // The explicit decimal store type keeps EF Core from applying its decimal(18,2)
            // fallback.
            b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465784732))
                .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193477259));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242968770));

            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841));

            // This argument is the one used for the first plain integer property in
            // ConfigureEntity2.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995552927));

            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124091936),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046144652));
        }

        /// <summary>
        /// Configures the largest entity here: an identity integer, two integers with a database
        /// default of 0, three required and one nullable DateTime, a plain integer, an unbounded
        /// string and a typed decimal, with a primary key and one index.
        /// </summary>
        private static void ConfigureEntity4(EntityTypeBuilder b)
        {
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615584446))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123233458),
                   SqlServerValueGenerationStrategy.IdentityColumn);

            // With HasDefaultValue(0) plus ValueGeneratedOnAdd, EF Core leaves the column out of
            // the INSERT while the property holds the CLR default: a value of 0 lets the database
            // default of 0 apply, while a value of 7 is sent as 7; because the CLR default and the
            // database default are equal, both paths store the same number.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450045263))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49047671));

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215020564));

            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591979549));

            // Nullable, so this is the one timestamp of the four that may be left empty.
            b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070917232));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876594839));

            // Same default handling as the earlier defaulted integer: 0 is left to the column
            // default, any other value is written explicitly.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912669443))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);

            // With neither HasMaxLength nor IsRequired, SQL Server maps this string to
            // nvarchar(max) and the column accepts NULL.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695566333));

            // The store type for this decimal is set explicitly, as in the other entities.
            b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912664623))
                .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312141642));

            // The primary key's argument shares its first operand with the defaulted integer above
            // but not its final XOR operand.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450073785));

            // Adds a non-unique index on one column.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46698909));

            // This table-name argument is the same expression ConfigureRelations15 passes as its
            // navigation name.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39692904),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338720234));
        }

        /// <summary>
        /// Configures an entity with an identity integer and five further integer properties, keyed
        /// on one property and mapped to a table, with no index declared.
        /// </summary>
        private static void ConfigureEntity5(EntityTypeBuilder b)
        {
            // Identity column: SQL Server generates the value on insert and EF Core reads it back.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4542278))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876515709),
                   SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185958844));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038759));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106213904));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946076014));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908050661))
                .HasMaxLength(5);

            // Primary key on a single named property.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41963923));

            // Table name, then schema.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201669602),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517367806));
        }

        /// <summary>
        /// Configures an entity with an identity integer, three integers and three length-limited
        /// strings, one of them required, plus a primary key and one index.
        /// </summary>
        private static void ConfigureEntity6(EntityTypeBuilder b)
        {
            // Identity column, as in the other entities.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015650180))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750215367),
                   SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594151721));

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750212963));

            // HasMaxLength(10) sizes the column at 10 characters (nvarchar(10) by default on SQL
            // Server); SQL Server rejects longer values on save with a truncation error.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041062472))
                .HasMaxLength(10);

            // IsRequired makes this the only string in this method declared NOT NULL, so saving a
            // null fails; it holds at most 100 characters.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114659952))
                .IsRequired()
                .HasMaxLength(100);

            // Optional string of at most 11 characters.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185940612))
                .HasMaxLength(11);

            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033761758));

            // The key reuses the argument expression of ConfigureEntity3's identity property.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314526876));

            // Non-unique index on one column.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803616804));

            // Table name, then schema.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193429005),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022937073));
        }

        /// <summary>
        /// Declares two one-to-many links from the dependent entity, to DataType and to ExtTable,
        /// each with navigations on both ends.
        /// </summary>
        private static void ConfigureRelations1(EntityTypeBuilder b)
        {
            // HasOne takes the principal's type name and this side's navigation, WithMany the
            // principal's collection navigation, and HasForeignKey the dependent property holding
            // the principal key; with no OnDelete call, EF Core's convention sets the delete
            // behavior from whether that foreign key is nullable.
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123237674))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803568978))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925799423));

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591950801))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796104558))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338667052));
        }

        /// <summary>
        /// Links the dependent entity to ExtDbVersion and to ExtTable, both with convention-based
        /// delete behavior.
        /// </summary>
        private static void ConfigureRelations2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516037502))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110773888))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110774946));

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123237742))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745334905))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643966));
        }

        /// <summary>
        /// Links another dependent entity to the same two principals as ConfigureRelations2, under
        /// different navigation and key names.
        /// </summary>
        private static void ConfigureRelations3(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932163968))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440186991))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823126956));

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336457913))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312143434))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745336161));
        }

        /// <summary>
        /// Links the dependent entity to ExtColumn and to RecordUpdate, both with convention-based
        /// delete behavior.
        /// </summary>
        private static void ConfigureRelations4(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263753476))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426110700))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066192748));

            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932163836))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928493445))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502100863));
        }

        private static void ConfigureRelations5(EntityTypeBuilder b)
        {
            // OnDelete(Cascade) gives the foreign key ON DELETE CASCADE, so deleting an
            // OgnivoWyslanePismo row removes every row that references it; EF Core also deletes
            // tracked dependents in memory.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114684276))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251336228))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116270514))
                .OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// Declares two cascading parents, so a dependent row is removed when either principal is
        /// deleted.
        /// </summary>
        private static void ConfigureRelations6(EntityTypeBuilder b)
        {
            // SQL Server rejects foreign keys that would form multiple cascade paths to one table,
            // so adding cascades between these types can make the database update fail.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988347813))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156734956))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180775046))
                .OnDelete(DeleteBehavior.Cascade);

            // Second cascading foreign key on the same dependent, to OgnivoRachunekBankowy.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151910651))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286371902))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648684874))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations7(EntityTypeBuilder b)
        {
            // Unlike the neighbouring OgnivoWyslanePismo links this one sets no OnDelete, so the
            // convention decides whether deletes cascade.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242900158))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591973691))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151864479));
        }

        private static void ConfigureRelations8(EntityTypeBuilder b)
        {
            // Cascading link to OgnivoWyslanePismo.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912673215))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124030390))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610588934))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations9(EntityTypeBuilder b)
        {
            // Cascading link to OgnivoWyslanePismo under its own navigation and key names.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369747171))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15755467))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465826680))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations10(EntityTypeBuilder b)
        {
            // First of two cascading foreign keys on one dependent; deleting either principal
            // removes the dependent rows.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110762126))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714316511))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565192273))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281635318))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421206186))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041091946))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations11(EntityTypeBuilder b)
        {
            // Cascading link: deleting a PrzesylkaPismo row removes the dependent rows that
            // reference it.
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785040867))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929181736))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281675844))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations12(EntityTypeBuilder b)
        {
            // Cascading link: deleting a Przesylka row removes the dependent rows that reference
            // it.
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11624164))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729067549))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577265665))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations13(EntityTypeBuilder b)
        {
            // WithMany() with no name means NumerTelefonu has no collection navigation back; the
            // relationship is reachable only from this side.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262658821))
                .WithMany()
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146087743))
                .OnDelete(DeleteBehavior.Cascade);

            // Uses the same foreign-key argument as ConfigureRelations15 with the same principal,
            // Rata, and leaves delete behavior to convention.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577352157))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037610734))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251326286));
        }

        private static void ConfigureRelations14(EntityTypeBuilder b)
        {
            // As with NumerTelefonu, the empty WithMany() leaves Uczestnik without an inverse
            // collection, while deletes still cascade.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242886682))
                .WithMany()
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193430217))
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureRelations15(EntityTypeBuilder b)
        {
            // The navigation argument matches ConfigureEntity4's table-name argument, and the
            // foreign-key argument matches the Rata link in ConfigureRelations13.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39692904))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286390478))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251326286));
        }
    }
}
