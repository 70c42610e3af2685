/*
 * Builds part of an Entity Framework Core target model for SQL Server, one entity per method of
 * the nested class os. Each method takes that entity's EntityTypeBuilder and works through the
 * same steps. It declares typed properties, sets their store types and sometimes column names and
 * required flags, declares a single-column primary key and optional indexes, and maps the entity
 * to a table in a named schema. Every name and type string comes from a call to
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB with an integer built from a constant
 * expression, so no identifier appears literally here. The methods share no state, and none of
 * them calls another.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
  public partial class UpdateIxnoriaRaldezoStructure_6 : Migration
  {
    private sealed partial class os
    {
      /// <summary>
      /// Configures an entity with six properties: a generated Guid, two required strings, a
      /// DateTime, a second Guid and an int. Each property after the first gets an explicit column
      /// name as well as a store type, then the key and the table mapping follow.
      /// </summary>
      internal void ypq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        // ValueGeneratedOnAdd marks this Guid as getting its value when the row is inserted, so
        // callers do not have to set it before saving. The second lookup result is the store type
        // passed to HasColumnType.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46660075)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664030));
        // The calls nest inside out. Property registers the string, IsRequired(true) marks its
        // column non-nullable, HasColumnName maps it to a column name separate from the property
        // name, and HasColumnType sets the store type. Because the column is required, saving the
        // entity with this property null is rejected by the database's NOT NULL constraint.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511155284)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156659630)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591946819));
        // DateTime is a non-nullable value type, so this column is required without an IsRequired
        // call. The renaming works the same way as on the string above.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156720206)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854467422)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516033530));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440215707)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615535070)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231960));
        // The int property gets both an explicit column name and store type. As a value type it
        // cannot hold null, so the column is non-nullable.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516058108)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193508275)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340532712));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660849277)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949109742)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191113));
        // HasKey names its property as a string rather than through a lambda. The key therefore
        // resolves only if the lookup returns the name of a property of this entity, and it
        // produces a single-column primary key.
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761269367)
        });
        unchecked {
          // This overload of ToTable takes the table name first and the schema second. Swapping
          // the two lookup arguments would map the entity to a different table and schema pair.
          Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15773185), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1728992297));
        }
      }

      /// <summary>
      /// Configures an entity whose key is an int identity column, plus two string columns. Unlike
      /// the other methods, it calls HasColumnName on none of its properties, so the mapped columns
      /// keep the property names.
      /// </summary>
      internal void ypr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        // The unchecked block is required here. The constant 1941137930 - -1191359655 equals
        // 3132497585, which exceeds int.MaxValue (2147483647) and wraps to -1162469711. Outside an
        // unchecked context, constant arithmetic that overflows does not compile.
        unchecked {
          // The annotation's value is SqlServerValueGenerationStrategy.IdentityColumn. Together
          // with ValueGeneratedOnAdd, this has SQL Server assign the int value itself on insert,
          // so inserted rows should leave it unset.
          Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932184830)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1941137930 - -1191359655 ^ -1162366377)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729036721), SqlServerValueGenerationStrategy.IdentityColumn);
        }
        // Neither string in this method calls IsRequired, so the model leaves these two columns
        // nullable, unlike the required strings elsewhere in os.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610551718)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038335));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591950357)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801173018));
        // The key names one property by string, so it resolves only if the lookup returns the name
        // of a property of this entity.
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189)
        });
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59453524), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -449994757));
      }

      /// <summary>
      /// Configures an entity with a generated Guid, two DateTime values, an int, a required
      /// string, an optional string and a second Guid. It ends with a non-unique single-column
      /// index, then the key and the table mapping.
      /// </summary>
      internal void yps(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905603128)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517422154));
        // Only the first DateTime here gets an explicit column name. The second keeps its property
        // name as the column name, a pattern repeated in ypv, ypw and ypx.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472404379)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411332522)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559478));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15756123)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905629616));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833060132)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517283));
        // The shift 2025851006 << 4 discards high bits without any overflow check, since shifts
        // are never checked in C#. That is why this constant needs no unchecked context.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946071206)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823121560));
        // No IsRequired here, so this string column stays nullable, while the string just above is
        // required.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755003586)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624469636));
        unchecked {
          Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714317209)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844536767));
        }
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460105)
        });
        // HasIndex without IsUnique creates a plain index on one column. It speeds lookups and
        // filters on that column, and duplicate values remain allowed.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729080743)
        });
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624496150), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761267183));
      }

      /// <summary>
      /// Configures an entity with a generated Guid, a renamed DateTime and two required strings. A
      /// unique index enforces that one column holds no repeated values.
      /// </summary>
      internal void ypt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022862091)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695806));
        unchecked {
          Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756335003)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15765259)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151902757));
        }
        // Both string properties in this method are required, so inserting a row with either one
        // null fails at the database.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193506829)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59401334));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946058428)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46620253));
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932184830)
        });
        // IsUnique(true) turns the index into a uniqueness constraint. Saving a second row with a
        // value already present in that column makes SaveChanges throw DbUpdateException when the
        // database rejects the insert or update.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973101811)
        }).IsUnique(true);
        // The table name and then the schema come from two further lookups.
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130827791), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605292332));
      }

      /// <summary>
      /// Configures an entity with a generated Guid key, a renamed DateTime, two more Guid columns
      /// and two int columns. Two separate single-column indexes follow.
      /// </summary>
      internal void ypu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143266613)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928489173));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731956888)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785174527)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745339049));
        unchecked {
          // This constant, -(-1995523349), stays within int range. The unchecked block around it
          // therefore changes nothing about the value passed.
          Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472406881)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995499847));
        }
        // The left shift by 6 drops high bits silently, so this expression compiles without
        // unchecked even though the shifted value does not fit an int.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515102108)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60429974));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037652196)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605335550));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419347334)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974287546));
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907821993)
        });
        // Each HasIndex call here takes a one-element array and creates its own index. Putting
        // both names into one array would instead create a single composite index ordered by those
        // columns.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575448805)
        });
        // The argument is built in unchecked context: -2132688470 + -46072334 equals -2178760804,
        // which is below int.MinValue (-2147483648) and wraps to 2116206492 before the XOR.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116270096)
        });
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785180227), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473911940));
      }

      /// <summary>
      /// Configures the widest entity in os. It has a generated Guid key, two DateTime values,
      /// three strings (two required), a nullable Guid and a short, followed by one non-unique
      /// index.
      /// </summary>
      internal void ypv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021471442)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047999766));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854516476)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511206746)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143223997));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152689781)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048817));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622826)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930026));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048024024)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306682));
        // Guid? is the only nullable value type in this method, so this column accepts NULL. Its
        // column-type lookup uses the same argument expression as the generated Guid key in ypt.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591973915)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695806));
        // This string is required, while the one just above it is not. Each string's nullability
        // here depends solely on whether IsRequired(true) is present.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336463161)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164789));
        // A short property is 16 bits wide, so the CLR side cannot hold values outside -32768 to
        // 32767, whatever store type the lookup names.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041091340)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842885285));
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729077397)
        });
        // This index is non-unique, so several rows may share the indexed value.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037652290)
        });
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411322000), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021473098));
      }

      /// <summary>
      /// Configures the smallest entity in os, with a generated Guid key and two DateTime columns.
      /// Only the first DateTime has an explicit column name.
      /// </summary>
      internal void ypw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682350753)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785141637));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116268670)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731965266)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191083));
        // This DateTime has no HasColumnName call, so its column takes the property's own name.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41980001)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946080396));
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021471442)
        });
        // The first argument's constant uses ~ on a negative literal. Bitwise complement never
        // overflows, so no unchecked context is needed.
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110745632), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4538590));
      }

      /// <summary>
      /// Configures an entity with a generated Guid key, two DateTime values, a long, a Guid, two
      /// ints, a nullable decimal and an optional string. A unique single-column index comes before
      /// the table mapping.
      /// </summary>
      internal void ypx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
      {
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250056503));
        unchecked {
          Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11623998)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124072934)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106210804));
        }
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801170512)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664088));
        // A long property is 64 bits wide, the widest integer in os. Narrowing its store type
        // would risk truncating stored values.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340555840)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411343142));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046157662)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50798967));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785170637)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263757618));
        // For a decimal column, the store type from HasColumnType is what fixes precision and
        // scale. Without it, EF Core warns and falls back to a default mapping, which can round or
        // reject large values. The nullable decimal also lets the column hold NULL.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251386798)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369754589));
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440159071)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844536731));
        // unchecked(-1402531938 - -428151298) equals -974380640, which stays within int range
        // before the XOR.
        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974264282)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49053295));
        b.HasKey(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419347412)
        });
        // A unique index, as in ypt. A duplicate value in this column makes the save fail with
        // DbUpdateException.
        b.HasIndex(new string[] {
           SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516075354)
        }).IsUnique(true);
        // The shift by 3 drops high bits without an overflow check. The resulting lookups give the
        // table name and then the schema.
        Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694096828), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949128114));
      }
    }
  }
}
