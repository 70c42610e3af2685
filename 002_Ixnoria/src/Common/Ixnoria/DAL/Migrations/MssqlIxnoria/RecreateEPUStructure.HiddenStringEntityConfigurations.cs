/*
 * Builds Entity Framework Core model metadata for eleven SQL Server tables, one ConfigureEntityN
 * method per entity type, each writing into the EntityTypeBuilder passed in by its caller. Every
 * property, column, index, table and schema name, and each annotation key, is the string returned
 * by SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for an integer expression, so reading a name
 * means evaluating that call. The methods share no state and never call one another. Each declares
 * its properties with CLR types and column mappings, then the primary key, then any indexes, and
 * ends with ToTable giving a table name and a schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

public partial class RecreateEPUStructure
{
  /// <summary>
  /// Holds no fields, so the Serializable marking carries no data and the instance methods can be
  /// called in any order, on one instance or many.
  /// </summary>
  [Serializable]
  private sealed class EntityConfigurations
  {
    /// <summary>
    /// Maps nine properties, eight of them renamed to explicit columns, with two non-unique
    /// indexes; int? properties become nullable columns, while the byte, short, int and DateTime
    /// ones are non-nullable.
    /// </summary>
    internal void ConfigureEntity1 (EntityTypeBuilder b) {
      // ValueGeneratedOnAdd plus the IdentityColumn annotation makes SQL Server fill this int with
      // IDENTITY on insert, so inserted rows need not supply it.
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41963923)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59400760), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114688138)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(1285384467)) ^ -1285395193));
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682315281)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(106236264)) ^ -106213694));
      b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143229291)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271278999));
      b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575412603)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887576916));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594159801)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033679990));
      b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(465761626)) ^ -465701864)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515153922));
      // The explicit column type overrides the store type the provider would otherwise pick for a
      // string property.
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440159071)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(1729014665)) ^ -1729069097)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-726989619 - 573191747) ^ -1300136066));
      b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (866891052 - 533823279) ^ 333155489)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(605356976)) ^ -605419780));
      // HasKey with a single name defines a one-column primary key; the property it names is
      // resolved against the properties this builder declares.
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511196782));
      // HasIndex here does not call IsUnique, so both indexes allow duplicate values.
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382030586));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643714));
      // The two-argument ToTable overload takes the table name first and the schema second.
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(964961884)) ^ -965009142), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925714495));
    }

    /// <summary>
    /// Maps an identity key, a short, two strings and an int, each to an explicit column, plus two
    /// non-unique indexes; the strings have no IsRequired call, so EF's default for reference types
    /// leaves them nullable.
    /// </summary>
    internal void ConfigureEntity2 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801133936)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101838), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      // This argument and the one on the next property share the same first two XOR operands and
      // differ only in the last constant, so the two calls ask for different names.
      b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785008639)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481841674));
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785008409)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(-592037941)) ^ 591950249));
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660846453)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(1285384467)) ^ -1285345497));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-1039249410 - 803696235) ^ -1842915211)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440138617));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145970447));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382030550));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4586940));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(-340635918)) ^ 340609058), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502180177));
    }

    /// <summary>
    /// Maps an identity key and three non-nullable columns, a DateTime and two ints, all renamed;
    /// no index is declared.
    /// </summary>
    internal void ConfigureEntity3 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731958374)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-1820088020 - -1252505114) ^ -567609986), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767312628)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907866351));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143228381)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-726989619 - 573191747) ^ -1300139904));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265122220)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185940584));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(-1123189898)) ^ 1123258262));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (49899595 + 1102028902) ^ 1151989571), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(1285384467)) ^ -1285396147));
    }

    /// <summary>
    /// Maps an identity key, a required string, a required byte array and a DateTime, each to an
    /// explicit column.
    /// </summary>
    internal void ConfigureEntity4 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-1409353714 + 613342032) ^ -796075966)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443329976), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      // IsRequired(true) makes the string column NOT NULL, so inserts with a null value are
      // rejected.
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42024877)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271234859));
      // A byte[] property is a reference type too, so without this IsRequired the column would
      // allow null.
      b.Property<byte[]>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660846233)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193521421));
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833031166)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (340824582 + 1503672295) ^ 1844541317));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891598261));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928512657), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037609168));
    }

    /// <summary>
    /// Maps an identity key and two strings with no HasColumnName, so their columns take the
    /// property names, and no IsRequired, so they stay nullable.
    /// </summary>
    internal void ConfigureEntity5 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624471242), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201751930));
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152701485));
      // This argument expression is the same one later passed for the identity property in
      // ConfigureEntity7.
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-986169080 + 2052404474) ^ 1066171678));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-29292689 + -1907929680) ^ -1937199797), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263834744));
    }

    /// <summary>
    /// Maps an identity key and two required strings, each to an explicit column.
    /// </summary>
    internal void ConfigureEntity6 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156711496), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4465016)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015571274));
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312192368)).IsRequired(true).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010908587));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469616));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785098730), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946128324));
    }

    /// <summary>
    /// Maps an identity key, a DateTime, three ints and a required string, all using property names
    /// as column names, with two non-unique indexes.
    /// </summary>
    internal void ConfigureEntity7 (EntityTypeBuilder b) {
      // This is the same argument expression given to HasKey in ConfigureEntity5.
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-986169080 + 2052404474) ^ 1066171678)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(472472697)) ^ -472446529), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (49899595 + 1102028902) ^ 1151906445));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610503824));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262658007));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594152077)).HasMaxLength(20);
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-268805062 + -1445576177) ^ -1714346991)).IsRequired(true);
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184281178));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823207874));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785194589));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946124702), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565302843));
    }

    /// <summary>
    /// Maps an identity key, a bool, an int and a required string capped in length, with one
    /// non-unique index.
    /// </summary>
    internal void ConfigureEntity8 (EntityTypeBuilder b) {
      // The property-name expression matches the identity property of ConfigureEntity3, while the
      // annotation-key expression differs.
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731958374)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242892656), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-1820088020 - -1252505114) ^ -567614168));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286439544));
      // HasMaxLength(20) gives the column a bounded length of 20 characters instead of an
      // unbounded string type, and IsRequired(true) also makes it NOT NULL.
      b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929186680)).IsRequired(true).HasMaxLength(20);
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-29292689 + -1907929680) ^ -1937154557));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214964044));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 907969219), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648697124));
    }

    /// <summary>
    /// Declares a DateTime with an explicit column type, a second DateTime and a bool, sets the key
    /// and table, and, unlike every other method here, attaches no ValueGeneratedOnAdd or
    /// IdentityColumn annotation.
    /// </summary>
    internal void ConfigureEntity9 (EntityTypeBuilder b) {
      // HasColumnType fixes the SQL Server type for this DateTime instead of leaving it to the
      // provider's default date/time mapping.
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515072742)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887574618));
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929222014));
      b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925799799));
      // The key name is resolved like every other name, through its own argument expression;
      // because this method declares no identity property, it does not configure IDENTITY
      // generation for the key.
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-1012510332 - -777978292) ^ -234558622));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143179863), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184321184));
    }

    /// <summary>
    /// Maps an identity key, two nullable DateTime? columns, one non-nullable DateTime, a decimal
    /// with explicit store type and two ints, with one non-unique index.
    /// </summary>
    internal void ConfigureEntity10 (EntityTypeBuilder b) {
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912690005)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(-1995523349)) ^ 1995501357), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      // DateTime? becomes a nullable column; the plain DateTime on the next line is NOT NULL and
      // must always be supplied.
      b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849226845));
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50804669));
      b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143227591));
      // Giving the decimal an explicit column type sets its precision and scale in the store
      // instead of relying on the provider's default decimal mapping.
      b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-268805062 + -1445576177) ^ -1714346869)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336456071));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193430161));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369767387));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336413451));
      // A non-unique index on a single property, named by this argument expression.
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517369234));
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281688490), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-(964961884)) ^ -965005758));
    }

    /// <summary>
    /// Maps an identity key, two DateTime columns, a decimal with explicit store type and an int,
    /// with one non-unique index.
    /// </summary>
    internal void ConfigureEntity11 (EntityTypeBuilder b) {
      // The unchecked wrapper matters because the sum inside this expression falls outside the int
      // range, so the constant wraps instead of failing to build; the same sum appears again on
      // the next line with a different XOR constant.
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949126186)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-2132688470 + -46072334) ^ 2116228516), (object) SqlServerValueGenerationStrategy.IdentityColumn);
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (-2132688470 + -46072334) ^ 2116224332));
      b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615547026));
      // As in ConfigureEntity10, the decimal gets an explicit store type, here named by a
      // different argument expression.
      b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648644616)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79730020));
      b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4504016));
      b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (340824582 + 1503672295) ^ 1844560625));
      b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047946446));
      // Table name first, schema second, matching every other ToTable call here.
      b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked (935140530 - 1567954119) ^ -632750535), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156447535));
    }
  }
}
