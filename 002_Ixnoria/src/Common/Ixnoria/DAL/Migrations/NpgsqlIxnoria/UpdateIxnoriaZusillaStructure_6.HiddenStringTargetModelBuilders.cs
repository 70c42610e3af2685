/*
 * Describes the target shape of two entity types for a migration of the Npgsql-backed context,
 * using EF Core's EntityTypeBuilder API: one entity is keyed by a Guid generated on insert, the
 * other by an int identity column. Every property name, column type, annotation name, key, index
 * and table name comes from ProtectedStrings.Get, called with an integer key written as a constant
 * expression. Each builder method only adds configuration to the builder it receives and returns
 * nothing.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
public partial class UpdateIxnoriaZusillaStructure_6 : Migration
{
    [Serializable]
    private sealed partial class TargetModelBuilders
    {
        /// <summary>
        /// One shared instance, so the builder methods can be called without creating a new object
        /// each time.
        /// </summary>
        public static readonly TargetModelBuilders Instance = new();

        /// <summary>
        /// Declares twelve properties with explicit column types, then the primary key and the
        /// table mapping. Callers must pass the builder for the matching entity type, because the
        /// names used here are resolved against that entity.
        /// </summary>
        internal void BuildGuidKeyedEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks the Guid key as generated when a row is added, so inserts
            // need not supply it.
            b.Property<Guid>(ProtectedStrings.Get(2025851006 << 4 ^ -1946055428)).ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(unchecked(-801506769 - 1002174157) ^ -1803574280));
            b.Property<string>(ProtectedStrings.Get(~1610525603 ^ -1610534530))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(465761626)) ^ -465785776));
            b.Property<string>(ProtectedStrings.Get(unchecked(-(1729014665)) ^ -1729023575))
                .HasColumnType(ProtectedStrings.Get(-1891529897 ^ -1891619423));
            b.Property<string>(ProtectedStrings.Get(-116377224 ^ 1317394974 ^ -1215022152))
                .HasColumnType(ProtectedStrings.Get(-1426130410 ^ -1426105120));
            // The one DateTimeOffset column of this entity.
            b.Property<DateTimeOffset>(ProtectedStrings.Get(541892188 ^ 541955006))
                .HasColumnType(ProtectedStrings.Get(1152740877 ^ 1152693327));
            b.Property<string>(ProtectedStrings.Get(unchecked(-1012510332 - -777978292) ^ -234583100))
                .HasColumnType(ProtectedStrings.Get(517378072 ^ 517420782));
            b.Property<string>(ProtectedStrings.Get(516138862 ^ 516066486))
                .HasColumnType(ProtectedStrings.Get(-1085171553 >> 2 ^ -271204143));
            b.Property<bool>(ProtectedStrings.Get(unchecked(-(15835939)) ^ -15759925))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440192425));
            // This and the next Guid column have no value generation, unlike the key, so their
            // values must be set by the code that writes the row.
            b.Property<Guid>(ProtectedStrings.Get(-2010158656 >> 3 ^ -251387556))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440194149));
            b.Property<Guid>(ProtectedStrings.Get(-2050820076 << 5 ^ -1201742922))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(-592037941)) ^ 591947951));
            b.Property<string>(ProtectedStrings.Get(973167703 ^ 973112577))
                .HasColumnType(ProtectedStrings.Get(1785104776 ^ 1785147262));
            b.Property<string>(ProtectedStrings.Get(unchecked(72020872 - 833354483) ^ -761305709))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440192521));
            // A single-name HasKey gives a one-column primary key, and the name must match a
            // property declared above.
            b.HasKey(ProtectedStrings.Get(312169178 ^ 312105414));
            // The two-argument ToTable sets both the table name and its schema.
            b.ToTable(ProtectedStrings.Get(-176403808 >> 1 ^ -88142306), ProtectedStrings.Get(unchecked(-1037119067 - 126612022) ^ -1163777869));
        }

        /// <summary>
        /// Declares thirteen properties, then the key, two indexes and the table mapping. Three
        /// string properties are marked IsRequired, and all other strings stay optional.
        /// </summary>
        internal void BuildIntKeyedEntity(EntityTypeBuilder b)
        {
            // The annotation selects Npgsql's IdentityByDefaultColumn strategy, so PostgreSQL
            // fills the int key from an identity column but still accepts an explicit value on
            // insert.
            b.Property<int>(ProtectedStrings.Get(1903755265 >> 5 ^ 59425564)).ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(unchecked(-801506769 - 1002174157) ^ -1803604012))
                .HasAnnotation(ProtectedStrings.Get(564580472 << 4 ^ 443414866),
                    NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<DateTime>(ProtectedStrings.Get(-785245143 ^ -785145065))
                .HasColumnType(ProtectedStrings.Get(1785104776 ^ 1785146172));
            b.Property<DateTime>(ProtectedStrings.Get(-587964523 ^ -587899399))
                .HasColumnType(ProtectedStrings.Get(1184348486 ^ 1184242674));
            b.Property<DateTime>(ProtectedStrings.Get(unchecked(1597182489 - 1140349312) ^ 456853445))
                .HasColumnType(ProtectedStrings.Get(949194550 ^ 949104002));
            b.Property<int>(ProtectedStrings.Get(~-1314594177 ^ 1314528554))
                .HasColumnType(ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156744906));
            // IsRequired makes this column NOT NULL, and with nullable reference types disabled,
            // strings without it map to nullable columns.
            b.Property<string>(ProtectedStrings.Get(-156484809 ^ -156419121)).IsRequired()
                .HasColumnType(ProtectedStrings.Get(-812175947 >> 4 ^ -50801619));
            // The decimal gets an explicit column type rather than the provider's default mapping.
            b.Property<decimal>(ProtectedStrings.Get(1502184601 ^ 1502101083))
                .HasColumnType(ProtectedStrings.Get(~-767425573 ^ 767317084));
            b.Property<string>(ProtectedStrings.Get(54894405 >> 6 ^ 801225)).IsRequired()
                .HasColumnType(ProtectedStrings.Get(1615517602 ^ 1615556948));
            b.Property<int>(ProtectedStrings.Get(1146033171 ^ 1146006381))
                .HasColumnType(ProtectedStrings.Get(1193455899 ^ 1193516461));
            b.Property<int>(ProtectedStrings.Get(unchecked(-1409353714 + 613342032) ^ -796103430))
                .HasColumnType(ProtectedStrings.Get(-2143202345 ^ -2143256735));
            b.Property<int>(ProtectedStrings.Get(517378072 ^ 517418966))
                .HasColumnType(ProtectedStrings.Get(~1511129969 ^ -1511206856));
            b.Property<string>(ProtectedStrings.Get(-1025991305 << 3 ^ 382058520)).IsRequired()
                .HasColumnType(ProtectedStrings.Get(unchecked(-986169080 + 2052404474) ^ 1066193140));
            b.Property<int>(ProtectedStrings.Get(565256669 ^ 565222967))
                .HasColumnType(ProtectedStrings.Get(1615517602 ^ 1615592212));
            b.HasKey(ProtectedStrings.Get(unchecked(340824582 + 1503672295) ^ 1844560625));
            // Each HasIndex call names one property, so this line and the next create two separate
            // single-column indexes, not one composite index.
            b.HasIndex(ProtectedStrings.Get(-1440104191 ^ -1440169557));
            b.HasIndex(ProtectedStrings.Get(517378072 ^ 517443808));
            b.ToTable(ProtectedStrings.Get(unchecked(1336285738 + 126628939) ^ 1462980171), ProtectedStrings.Get(-176403808 >> 1 ^ -88157458));
        }
    }
}
