/*
 * Describes the shapes of two entities in this migration's target model using EF Core's
 * EntityTypeBuilder. Each method declares properties with their CLR types and column types, then a
 * primary key, and finally the table and schema. Every property name, column name, column type,
 * key, index and table name comes from tE1kD1vbB. Each call passes an integer built with xor,
 * shifts, negation or unchecked arithmetic. The two methods share no state and can be called in
 * either order.
 */
#pragma warning disable CA1510
#pragma warning disable CA1806
#pragma warning disable CS1591
#pragma warning disable CS8073

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using SG9KiyIbtdgGDf12qr;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

public partial class UpdateIxnoriaKRZStructure_2 : Migration
{
		[Serializable]
		private sealed partial class EntityBuilders
		{
		    internal void ConfigureFirstEntity(EntityTypeBuilder b)
		    {
		        // ValueGeneratedOnAdd means this identifier gets its value when a row is inserted,
		        // rather than having one assigned beforehand.
		        b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577258423)).ValueGeneratedOnAdd().HasColumnType(
		            z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 833255));
		        // HasColumnName maps this DateTime property to a column whose name is set
		        // separately from the property name.
		        b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037654670)).HasColumnName(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41973415)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450051345));
		        // This DateTime is nullable, so its column accepts NULL, unlike the DateTime
		        // property above.
		        b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937139083)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201758156));
		    // The next three int properties each get an explicit store type rather than the
		    // provider's default mapping.
		    b.Property<int>(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610582374)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151869959));
		b.Property<int>(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833066822)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421200244));
		b.Property<int>(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314537114)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021462904));
		        // IsRequired makes these two string columns NOT NULL; with nullable context
		        // disabled, a string property without it would be optional.
		        b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610572858))
		            .IsRequired().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180799848));
		        b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565185149))
		            .IsRequired().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973142689));

		        // The primary key is built from a single named property.
		        b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575449825));

		        // The two-argument ToTable gives the table name first and the schema second.
		        b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615589584),
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591971591));
		    }

			internal void ConfigureSecondEntity(EntityTypeBuilder b)
			{
				b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622596)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974290630));
				b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46752173)).HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925827039)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60430536));
				b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515084402)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907864577));
				// A short property, with its store type set explicitly like the others.
				b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801132434)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333125941));
			    b.Property<Guid>(
				z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905595790)).HasColumnType(
				z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731935712));
		        // Unlike the first entity's strings, these lack IsRequired, so their columns allow
		        // NULL.
		        b.Property<string>(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849194389)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502093935));
		        b.Property<string>(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184274998)).HasColumnType(
			z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286396252));

				b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242916948));

				// This index covers one property and is not unique, because IsUnique is never
				// called.
				b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251345518));

				// Sets the table name and schema in the same order as in the first method.
				b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 799143), z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908031657));
			}
		}
}
