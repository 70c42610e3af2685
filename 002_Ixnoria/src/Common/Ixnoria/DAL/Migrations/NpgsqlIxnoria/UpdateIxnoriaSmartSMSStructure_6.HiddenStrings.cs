/*
 * Describes the target shape of five entity types in a PostgreSQL model, for the EF Core migration
 * that the attributes tie to NpgsqlIxnoriaContext and the given migration id. Each BuildEntity
 * method receives an EntityTypeBuilder and configures one entity in the same order: properties
 * with CLR type, column name and column type, then the primary key, any indexes, and finally the
 * table and schema. Every name and column-type string comes from
 * StringProtection.StringDecoder.Decode applied to a constant integer expression, not from a
 * literal. The methods share no state and only touch the builder passed to them.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

/// <inheritdoc />
[DbContext(typeof (NpgsqlIxnoriaContext))]
[Migration("20230804111909_UpdateIxnoriaSmartSMSStructure_6")]
public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
{
  /// <summary>
  /// Has no fields, so any instance can configure any builder, and the BuildEntity methods can be
  /// called in any order without affecting one another.
  /// </summary>
  [Serializable]
  private sealed class TargetModelBuilders
  {
    /// <summary>
    /// Configures nine properties: a generated int, a byte, a DateTime, two shorts, two nullable
    /// ints, an int and a string. It then sets one key, two indexes and the table.
    /// </summary>
    internal void BuildEntity1(EntityTypeBuilder b)
    {
      // This first property is the only one with no HasColumnName, so its column name follows the
      // property name by EF Core convention. ValueGeneratedOnAdd together with the Npgsql
      // IdentityByDefaultColumn annotation makes PostgreSQL fill the value on insert as an
      // identity column that still accepts an explicitly supplied value.
      b.Property<int>(StringProtection.StringDecoder.Decode(1803936374 ^ 1803872618)).HasColumnType<int>(StringProtection.StringDecoder.Decode(905667364 ^ 905596818)).ValueGeneratedOnAdd().HasAnnotation(StringProtection.StringDecoder.Decode(49899595 + 1102028902 ^ 1151989347), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
      b.Property<byte>(StringProtection.StringDecoder.Decode(-1925768695 ^ -1925799423)).HasColumnName(StringProtection.StringDecoder.Decode(-1988234683 ^ -1988294225)).HasColumnType<byte>(StringProtection.StringDecoder.Decode(1785104776 ^ 1785177408));
      b.Property<DateTime>(StringProtection.StringDecoder.Decode(-1634287187 << 6 ^ -1515070740)).HasColumnName(StringProtection.StringDecoder.Decode(-1178720995 ^ 504511975 ^ -1481793376)).HasColumnType<DateTime>(StringProtection.StringDecoder.Decode(312169178 ^ 312143982));
      b.Property<short>(StringProtection.StringDecoder.Decode(143166295 >> 5 ^ 4586776)).HasColumnName(StringProtection.StringDecoder.Decode(-1039249410 - 803696235 ^ -1842996259)).HasColumnType<short>(StringProtection.StringDecoder.Decode(-11555808 ^ -11632408));
      // The int? type leaves this column nullable, while the plain int, short, byte and DateTime
      // properties map to non-nullable columns.
      b.Property<int?>(StringProtection.StringDecoder.Decode(1903755265 >> 5 ^ 59404422)).HasColumnName(StringProtection.StringDecoder.Decode(1338755084 ^ 1338667182)).HasColumnType<int?>(StringProtection.StringDecoder.Decode(542144361 ^ 542202847));
      // An unchecked context only lets constant integer arithmetic inside it wrap on overflow
      // instead of failing to compile. It does not change what gets configured.
      unchecked
      {
        b.Property<int>(StringProtection.StringDecoder.Decode(1046090090 ^ 1046194576)).HasColumnName(StringProtection.StringDecoder.Decode(-(106236264) ^ -106213490)).HasColumnType<int>(StringProtection.StringDecoder.Decode(-(-340635918) ^ 340565432));
      }
      b.Property<int?>(StringProtection.StringDecoder.Decode(129212844 << 3 ^ 1033761758)).HasColumnName(StringProtection.StringDecoder.Decode(1801065580 ^ 1801120466)).HasColumnType<int?>(StringProtection.StringDecoder.Decode(-1235909001 << 1 ^ 1823088728));
      unchecked
      {
        // A string with no IsRequired call stays an optional, nullable column in this model.
        b.Property<string>(StringProtection.StringDecoder.Decode(72020872 - 833354483 ^ -761277643)).HasColumnName(StringProtection.StringDecoder.Decode(1146033171 ^ 1145978803)).HasColumnType<string>(StringProtection.StringDecoder.Decode(-435779068 - 319308338 ^ -754977242));
      }
      b.Property<short>(StringProtection.StringDecoder.Decode(1184348486 ^ 1184235546)).HasColumnName(StringProtection.StringDecoder.Decode(1490968303 >> 5 ^ 46532699)).HasColumnType<short>(StringProtection.StringDecoder.Decode(1624431858 ^ 1624502330));
      // HasKey and HasIndex take property names as strings rather than lambdas, so their link to
      // the properties above rests only on the decoded strings being equal.
      b.HasKey(StringProtection.StringDecoder.Decode(-1336477207 ^ -1336413451));
      // Neither index calls IsUnique, so both allow duplicate values.
      b.HasIndex(StringProtection.StringDecoder.Decode(2031171889 >> 1 ^ 1015621082));
      b.HasIndex(StringProtection.StringDecoder.Decode(-1820088020 - -1252505114 ^ -567613926));
      // The two-argument ToTable overload takes the table name first and the schema name second.
      b.ToTable(StringProtection.StringDecoder.Decode(-1250162021 ^ -1250102731), StringProtection.StringDecoder.Decode(907888821 ^ 907919229));
    }

    /// <summary>
    /// Configures five properties: a generated int, a short, two strings and an int. It then sets
    /// one key, two non-unique indexes and the table.
    /// </summary>
    internal void BuildEntity2(EntityTypeBuilder b)
    {
      unchecked
      {
        // Uses the same identity-by-default setup as the first property in BuildEntity1.
        b.Property<int>(StringProtection.StringDecoder.Decode(-(-592037941) ^ 591971113)).HasColumnType<int>(StringProtection.StringDecoder.Decode(1184348486 ^ 1184273904)).ValueGeneratedOnAdd().HasAnnotation(StringProtection.StringDecoder.Decode(-726989619 - 573191747 ^ -1300221864), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
      }
      b.Property<short>(StringProtection.StringDecoder.Decode(-176403808 >> 1 ^ -88105922)).HasColumnName(StringProtection.StringDecoder.Decode(-60537460 ^ -60506496)).HasColumnType<short>(StringProtection.StringDecoder.Decode(912752713 ^ 912698497));
      // Neither string property here calls IsRequired, so both map to nullable columns.
      b.Property<string>(StringProtection.StringDecoder.Decode(1903755265 >> 5 ^ 59404680)).HasColumnName(StringProtection.StringDecoder.Decode(2025851006 << 4 ^ -1946075524)).HasColumnType<string>(StringProtection.StringDecoder.Decode(1615517602 ^ 1615556948));
      b.Property<string>(StringProtection.StringDecoder.Decode(517378072 ^ 517417390)).HasColumnName(StringProtection.StringDecoder.Decode(1336285738 + 126628939 ^ 1463023551)).HasColumnType<string>(StringProtection.StringDecoder.Decode(~-2110678725 ^ 2110767154));
      b.Property<int>(StringProtection.StringDecoder.Decode(143166295 >> 5 ^ 4586940)).HasColumnName(StringProtection.StringDecoder.Decode(-(605356976) ^ -605419562)).HasColumnType<int>(StringProtection.StringDecoder.Decode(-1250162021 ^ -1250089427));
      b.HasKey(StringProtection.StringDecoder.Decode(532739503 ^ 489498406 ^ 49076629));
      b.HasIndex(StringProtection.StringDecoder.Decode(1146033171 ^ 1146006909));
      b.HasIndex(StringProtection.StringDecoder.Decode(1336285738 + 126628939 ^ 1463023507));
      b.ToTable(StringProtection.StringDecoder.Decode(~-1262640222 ^ 1262658929), StringProtection.StringDecoder.Decode(-176403808 >> 1 ^ -88157544));
    }

    /// <summary>
    /// Configures a Guid property generated on add, two DateTimes, an int, a required string, two
    /// more Guids and a nullable DateTime. It then sets one key and three indexes, of which only
    /// the last is unique.
    /// </summary>
    internal void BuildEntity3(EntityTypeBuilder b)
    {
      // Marked ValueGeneratedOnAdd with no Npgsql identity annotation, unlike the int properties
      // in BuildEntity1 and BuildEntity2.
      b.Property<Guid>(StringProtection.StringDecoder.Decode(-1341478738 << 2 ^ -1070880348)).HasColumnType<Guid>(StringProtection.StringDecoder.Decode(-(-1995523349) ^ 1995498895)).ValueGeneratedOnAdd();
      b.Property<DateTime>(StringProtection.StringDecoder.Decode(~1610525603 ^ -1610577362)).HasColumnName(StringProtection.StringDecoder.Decode(-1648748742 ^ -1648637524)).HasColumnType<DateTime>(StringProtection.StringDecoder.Decode(516138862 ^ 516031962));
      b.Property<int>(StringProtection.StringDecoder.Decode(~1511129969 ^ -1511251406)).HasColumnName(StringProtection.StringDecoder.Decode(-756403321 ^ -756307377)).HasColumnType<int>(StringProtection.StringDecoder.Decode(~-1262640222 ^ 1262711019));
      unchecked
      {
        b.Property<DateTime>(StringProtection.StringDecoder.Decode(517378072 ^ 517447162)).HasColumnName(StringProtection.StringDecoder.Decode(-1693185310 - -1243174265 ^ -450081677)).HasColumnType<DateTime>(StringProtection.StringDecoder.Decode(-1409353714 + 613342032 ^ -796102166));
      }
      // IsRequired makes this string column non-nullable, which sets it apart from the optional
      // strings in BuildEntity1 and BuildEntity2.
      b.Property<string>(StringProtection.StringDecoder.Decode(-(472472697) ^ -472441891)).HasColumnName(StringProtection.StringDecoder.Decode(-(-1123189898) ^ 1123209270)).HasColumnType<string>(StringProtection.StringDecoder.Decode(517378072 ^ 517420782)).IsRequired();
      b.Property<Guid>(StringProtection.StringDecoder.Decode(unchecked(-2132688470 + -46072334) ^ 2116229774)).HasColumnName(StringProtection.StringDecoder.Decode(-26411218 ^ -1924712244 ^ 1932212784)).HasColumnType<Guid>(StringProtection.StringDecoder.Decode(907967387 ^ 908057345));
      b.Property<Guid>(StringProtection.StringDecoder.Decode(unchecked(395842760 - 769562817) ^ -373776391)).HasColumnName(StringProtection.StringDecoder.Decode(-1648748742 ^ -1648652956)).HasColumnType<Guid>(StringProtection.StringDecoder.Decode(-1925768695 ^ -1925793133));
      // DateTime? is the only nullable property of this entity.
      b.Property<DateTime?>(StringProtection.StringDecoder.Decode(-756403321 ^ -756290425)).HasColumnName(StringProtection.StringDecoder.Decode(-594518956 ^ -569309477 ^ 41977249)).HasColumnType<DateTime?>(StringProtection.StringDecoder.Decode(-1281751556 ^ -1281644728));
      b.HasKey(StringProtection.StringDecoder.Decode(2021408718 ^ 2021471442));
      b.HasIndex(StringProtection.StringDecoder.Decode(1731894650 ^ 1731937222));
      b.HasIndex(StringProtection.StringDecoder.Decode(72020872 - 833354483 ^ -761307769));
      // IsUnique creates a unique index, so the database rejects a second row with the same value
      // in this column.
      b.HasIndex(StringProtection.StringDecoder.Decode(1490968303 >> 5 ^ 46600457)).IsUnique();
      unchecked
      {
        b.ToTable(StringProtection.StringDecoder.Decode(-(-340635918) ^ 340565978), StringProtection.StringDecoder.Decode(-1820088020 - -1252505114 ^ -567643826));
      }
    }

    /// <summary>
    /// Configures two int properties and one required string, then the key and the table. No index
    /// is declared.
    /// </summary>
    internal void BuildEntity4(EntityTypeBuilder b)
    {
      // There is no ValueGeneratedOnAdd here, so this configuration marks no property of this
      // entity as database-generated. The same holds for BuildEntity5.
      b.Property<int>(StringProtection.StringDecoder.Decode(577325227 ^ 577258423)).HasColumnType<int>(StringProtection.StringDecoder.Decode(-1968992453 ^ -1969052787));
      unchecked
      {
        b.Property<int>(StringProtection.StringDecoder.Decode(-(106236264) ^ -106223114)).HasColumnName(StringProtection.StringDecoder.Decode(935140530 - 1567954119 ^ -632739713)).HasColumnType<int>(StringProtection.StringDecoder.Decode(907888821 ^ 907830275));
      }
      // Required string, so the column is non-nullable.
      b.Property<string>(StringProtection.StringDecoder.Decode(-1037588336 ^ -1037668244)).HasColumnName(StringProtection.StringDecoder.Decode(-756403321 ^ -756343757)).HasColumnType<string>(StringProtection.StringDecoder.Decode(-876559173 ^ -876518835)).IsRequired();
      b.HasKey(StringProtection.StringDecoder.Decode(786876893 ^ 786940609));
      // Table name first and schema second, as in the other methods. Here the unchecked form wraps
      // only the negated constant.
      b.ToTable(StringProtection.StringDecoder.Decode(unchecked(-(2022925847)) ^ -2022852657), StringProtection.StringDecoder.Decode(-1025991305 << 3 ^ 382059952));
    }

    /// <summary>
    /// Has the same shape as BuildEntity4 (two ints and a required string), but adds one non-unique
    /// index before the table mapping.
    /// </summary>
    internal void BuildEntity5(EntityTypeBuilder b)
    {
      b.Property<int>(StringProtection.StringDecoder.Decode(-594518956 ^ -569309477 ^ 41963923)).HasColumnType<int>(StringProtection.StringDecoder.Decode(-104852532 << 2 ^ -419339386));
      b.Property<int>(StringProtection.StringDecoder.Decode(129212844 << 3 ^ 1033687786)).HasColumnName(StringProtection.StringDecoder.Decode(-(1729014665) ^ -1729076447)).HasColumnType<int>(StringProtection.StringDecoder.Decode(565256669 ^ 565185899));
      // IsRequired keeps this string column non-nullable.
      b.Property<string>(StringProtection.StringDecoder.Decode(1369794325 ^ 1369751529)).HasColumnName(StringProtection.StringDecoder.Decode(-1341478738 << 2 ^ -1070887668)).HasColumnType<string>(StringProtection.StringDecoder.Decode(1490968303 >> 5 ^ 46617601)).IsRequired();
      b.HasKey(StringProtection.StringDecoder.Decode(1624431858 ^ 1624496110));
      b.HasIndex(StringProtection.StringDecoder.Decode(1146033171 ^ 1146014617));
      // ToTable is called last, after the key and index, as in every other BuildEntity method.
      b.ToTable(StringProtection.StringDecoder.Decode(1193455899 ^ 1193516933), StringProtection.StringDecoder.Decode(-(605356976) ^ -605302184));
    }
  }
}
