/*
 * Builds the Entity Framework Core model for four entity types of the PostgreSQL migration
 * context, with one private static method per entity that fills in the EntityTypeBuilder it is
 * given. Every property name, column type, key, index and table name comes from StringTable.Get,
 * whose integer argument is written as a constant expression, so no literal identifiers appear
 * here. Each method registers its properties first, then names some of them again as the primary
 * key and an index, and finally maps the entity to a table. The methods share no state of their
 * own and touch only their own builder.
 */
#region

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
#pragma warning disable CA1600
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// This is the only entity here that sets explicit column names with HasColumnName and an
        /// explicit index name with HasName. The other three leave both to EF Core conventions,
        /// which name each column after its property.
        /// </summary>
        private static void ConfigureFirstEntity( EntityTypeBuilder b )
        {
            // ValueGeneratedOnAdd tells EF Core that this Guid gets its value when the row is
            // inserted, so callers need not supply one. The same step opens each of the four
            // methods.
            b.Property<Guid>( StringTable.Get( 575513085 ^ 575449825 ) )
             .ValueGeneratedOnAdd()
             .HasColumnType( StringTable.Get( -756403321 ^ -756313315 ) );
            // The property name and the column name are looked up with different keys, so the
            // database column need not match the CLR property name.
            b.Property<decimal>( StringTable.Get( -1336477207 ^ -1336467611 ) )
             .HasColumnName( StringTable.Get( -1341478738 << 2 ^ -1070917510 ) )
             .HasColumnType( StringTable.Get( 1338755084 ^ 1338670492 ) );
            b.Property<DateTime>( StringTable.Get( -15835939 ^ -15746269 ) )
             .HasColumnName( StringTable.Get( ~1511129969 ^ -1511242146 ) )
             .HasColumnType( StringTable.Get( -594518956 ^ -569309477 ^ 42006587 ) );
            // For each property, the declared CLR type (Guid, decimal, DateTime) fixes the .NET
            // side of the mapping, and HasColumnType fixes the PostgreSQL store type of the
            // column.
            b.Property<Guid>( StringTable.Get( -2050820076 << 5 ^ -1201756556 ) )
             .HasColumnName( StringTable.Get( ~-1262640222 ^ 1262658007 ) )
             .HasColumnType( StringTable.Get( -176403808 >> 1 ^ -88111670 ) );
            b.Property<DateTime>( StringTable.Get( 1731894650 ^ 1731949930 ) )
             .HasColumnName( StringTable.Get( 1046090090 ^ 1046187098 ) )
             .HasColumnType( StringTable.Get( -1968992453 ^ -1969082993 ) );

            // HasKey resolves its key by property name, so the looked-up string has to agree with
            // a name registered above for the key to bind to that property.
            b.HasKey( StringTable.Get( 1193455899 ^ 1193523719 ) );

            // HasName gives the index a fixed name in place of the one EF Core would build from
            // the table and column names.
            b.HasIndex( StringTable.Get( -1085171553 >> 2 ^ -271203629 ) )
             .HasName( StringTable.Get( 973167703 ^ 973128437 ) );

            // ToTable's two arguments are the table name and the schema, so this table is created
            // in a named schema rather than the default one.
            b.ToTable( StringTable.Get( -1130763393 ^ -1130818899 ), StringTable.Get( 1682418109 ^ 1682322439 ) );
        }

        /// <summary>
        /// Columns here take their names from the properties. Nullable CLR types such as DateTime?
        /// and int? map to columns that allow NULL, while DateTime, bool and Guid map to columns
        /// that require a value.
        /// </summary>
        private static void ConfigureSecondEntity( EntityTypeBuilder b )
        {
            b.Property<Guid>( StringTable.Get( -605356976 ^ -605292724 ) )
             .ValueGeneratedOnAdd()
             .HasColumnType( StringTable.Get( -845742274 - 212758030 ^ -1058459222 ) );
            b.Property<DateTime>( StringTable.Get( -587964523 ^ -587902345 ) )
             .HasColumnType( StringTable.Get( 1801065580 ^ 1801172696 ) );
            // Because DateTime? is nullable, this column accepts NULL, unlike the required
            // DateTime registered just before it.
            b.Property<DateTime?>( StringTable.Get( 1490968303 >> 5 ^ 46651701 ) )
             .HasColumnType( StringTable.Get( ~1511129969 ^ -1511236038 ) );
            b.Property<int?>( StringTable.Get( -1925768695 ^ -1925788127 ) )
             .HasColumnType( StringTable.Get( ~-1262640222 ^ 1262711019 ) );
            b.Property<string>( StringTable.Get( 660737731 ^ 660809143 ) )
             .HasColumnType( StringTable.Get( 1903755265 >> 5 ^ 59404022 ) );
            b.Property<bool>( StringTable.Get( -116377224 ^ 1317394974 ^ -1214984222 ) )
             .HasColumnType( StringTable.Get( -1285495585 << 3 ^ -1694068818 ) );
            b.Property<Guid>( StringTable.Get( 72020872 - 833354483 ^ -761277789 ) )
             .HasColumnType( StringTable.Get( -1025991305 << 3 ^ 382028578 ) );
            b.Property<string>( StringTable.Get( 949194550 ^ 949134486 ) )
             .HasColumnType( StringTable.Get( -801506769 - 1002174157 ^ -1803573868 ) );

            // This single-property primary key is resolved by name against the properties
            // registered above.
            b.HasKey( StringTable.Get( -594518956 ^ -569309477 ^ 41963923 ) );

            // With no HasName call, EF Core generates this index's name by convention.
            b.HasIndex( StringTable.Get( ~-1286438827 ^ 1286362524 ) );

            // The table name and the schema both come from the string table, just as in the other
            // three entities.
            b.ToTable( StringTable.Get( -2143202345 ^ -2143257963 ), StringTable.Get( -1402531938 - -428151298 ^ -974321308 ) );
        }

        /// <summary>
        /// This is the widest of the four entities: mostly string columns, plus two required and
        /// two nullable timestamps and two bool flags. Each property states its store type
        /// explicitly rather than relying on provider defaults.
        /// </summary>
        private static void ConfigureThirdEntity( EntityTypeBuilder b )
        {
            b.Property<Guid>( StringTable.Get( -1285495585 << 3 ^ -1694093852 ) )
             .ValueGeneratedOnAdd()
             .HasColumnType( StringTable.Get( 54894405 >> 6 ^ 833255 ) );
            b.Property<string>( StringTable.Get( 242980168 ^ 242893080 ) )
             .HasColumnType( StringTable.Get( -11555808 ^ -11662634 ) );
            b.Property<string>( StringTable.Get( -1025991305 << 3 ^ 382025666 ) )
             .HasColumnType( StringTable.Get( -435779068 - 319308338 ^ -754982620 ) );
            b.Property<string>( StringTable.Get( 72020872 - 833354483 ^ -761320395 ) )
             .HasColumnType( StringTable.Get( -1250162021 ^ -1250055059 ) );
            b.Property<DateTime>( StringTable.Get( 577325227 ^ 577258825 ) )
             .HasColumnType( StringTable.Get( 1803936374 ^ 1803829442 ) );
            b.Property<DateTime>( StringTable.Get( 242980168 ^ 242925194 ) )
             .HasColumnType( StringTable.Get( 1047959876 ^ 1048001520 ) );
            b.Property<DateTime?>( StringTable.Get( 1615517602 ^ 1615528804 ) )
             .HasColumnType( StringTable.Get( 1421141954 ^ 1421165942 ) );
            b.Property<DateTime?>( StringTable.Get( 340635918 ^ 340551150 ) )
             .HasColumnType( StringTable.Get( 1152740877 ^ 1152699577 ) );
            // This column-type key is the same expression used later for another string property,
            // so both columns receive the same store type.
            b.Property<string>( StringTable.Get( -1281751556 ^ -1281675640 ) )
             .HasColumnType( StringTable.Get( 949194550 ^ 949103040 ) );
            b.Property<bool>( StringTable.Get( 49899595 + 1102028902 ^ 1151870005 ) )
             .HasColumnType( StringTable.Get( -472472697 ^ -472446255 ) );
            b.Property<bool>( StringTable.Get( -1648748742 ^ -1648639028 ) )
             .HasColumnType( StringTable.Get( -1402531938 - -428151298 ^ -974288650 ) );
            b.Property<string>( StringTable.Get( 1995523349 ^ 1995477021 ) )
             .HasColumnType( StringTable.Get( 887546358 ^ 887572224 ) );
            b.Property<string>( StringTable.Get( 340635918 ^ 340550700 ) )
             .HasColumnType( StringTable.Get( -1925768695 ^ -1925792513 ) );
            b.Property<string>( StringTable.Get( -1695640817 ^ -1695594933 ) )
             .HasColumnType( StringTable.Get( ~-1314594177 ^ 1314569078 ) );
            // This Guid property, unlike the identifier, has no ValueGeneratedOnAdd, so its value
            // must come from the entity itself.
            b.Property<Guid>( StringTable.Get( 1785104776 ^ 1785177022 ) )
             .HasColumnType( StringTable.Get( -2050820076 << 5 ^ -1201757670 ) );
            b.Property<string>( StringTable.Get( -1648748742 ^ -1648639400 ) )
             .HasColumnType( StringTable.Get( -2124147662 ^ -2124041532 ) );
            b.Property<string>( StringTable.Get( -352623872 << 3 ^ 1473957248 ) )
             .HasColumnType( StringTable.Get( 949194550 ^ 949103040 ) );
            b.Property<string>( StringTable.Get( 1801065580 ^ 1801142220 ) )
             .HasColumnType( StringTable.Get( 129212844 << 3 ^ 1033677718 ) );
            b.Property<string>( StringTable.Get( -106236264 ^ -106224864 ) )
             .HasColumnType( StringTable.Get( 244180584 - 1994483559 ^ -1750214153 ) );

            // The key is resolved by property name after all the properties have been registered.
            b.HasKey( StringTable.Get( -1634287187 << 6 ^ -1515102116 ) );

            // The index uses a conventional name, as it does in the second and fourth entities.
            b.HasIndex( StringTable.Get( 1995523349 ^ 1995468579 ) );

            // The table and schema names are looked up just as in the other methods.
            b.ToTable( StringTable.Get( -411386754 ^ -411331306 ), StringTable.Get( -2143202345 ^ -2143257837 ) );
        }

        /// <summary>
        /// This entity follows the same order as the third: a generated Guid identifier, two
        /// required timestamps, string columns and one more Guid, each with an explicit store type.
        /// </summary>
        private static void ConfigureFourthEntity( EntityTypeBuilder b )
        {
            b.Property<Guid>( StringTable.Get( -1891529897 ^ -1891598261 ) )
             .ValueGeneratedOnAdd()
             .HasColumnType( StringTable.Get( 592037941 ^ 591947951 ) );
            b.Property<DateTime>( StringTable.Get( 594251843 ^ 594189729 ) )
             .HasColumnType( StringTable.Get( 1184348486 ^ 1184242674 ) );
            b.Property<DateTime>( StringTable.Get( ~2041159631 ^ -2041053952 ) )
             .HasColumnType( StringTable.Get( -1250162021 ^ -1250056145 ) );
            b.Property<string>( StringTable.Get( 1369794325 ^ 1369766469 ) )
             .HasColumnType( StringTable.Get( -1402531938 - -428151298 ^ -974289066 ) );
            b.Property<string>( StringTable.Get( 1785104776 ^ 1785158748 ) )
             .HasColumnType( StringTable.Get( -1285495585 << 3 ^ -1694072818 ) );
            b.Property<string>( StringTable.Get( 395842760 - 769562817 ^ -373759635 ) )
             .HasColumnType( StringTable.Get( -1285384467 ^ -1285345253 ) );
            b.Property<string>( StringTable.Get( -176403808 >> 1 ^ -88142942 ) )
             .HasColumnType( StringTable.Get( -1988234683 ^ -1988340557 ) );
            b.Property<string>( StringTable.Get( ~-1314594177 ^ 1314572406 ) )
             .HasColumnType( StringTable.Get( -352623872 << 3 ^ 1473953526 ) );
            b.Property<string>( StringTable.Get( 1785104776 ^ 1785140236 ) )
             .HasColumnType( StringTable.Get( 1146033171 ^ 1146008293 ) );
            // Because it lacks ValueGeneratedOnAdd, this Guid is stored exactly as the entity
            // provides it.
            b.Property<Guid>( StringTable.Get( 244180584 - 1994483559 ^ -1750247995 ) )
             .HasColumnType( StringTable.Get( 577325227 ^ 577300529 ) );
            b.Property<string>( StringTable.Get( 143166295 >> 5 ^ 4559386 ) )
             .HasColumnType( StringTable.Get( 592037941 ^ 591949507 ) );
            b.Property<string>( StringTable.Get( -1891529897 ^ -1891607079 ) )
             .HasColumnType( StringTable.Get( ~-2110678725 ^ 2110767154 ) );
            b.Property<string>( StringTable.Get( 935140530 - 1567954119 ^ -632710585 ) )
             .HasColumnType( StringTable.Get( 866891052 - 533823279 ^ 333157131 ) );

            // The primary key is set only after every property is registered, so the name it
            // refers to already exists on the builder.
            b.HasKey( StringTable.Get( -812175947 >> 4 ^ -50824761 ) );

            // An unnamed index, so EF Core derives its name from the table and property.
            b.HasIndex( StringTable.Get( ~1610525603 ^ -1610580328 ) );

            // Finally the entity is mapped to its table and schema, both taken from the string
            // table.
            b.ToTable( StringTable.Get( 891858092 ^ 891913578 ), StringTable.Get( -964961884 ^ -965021344 ) );
        }
    }
#pragma warning restore CA1600
}
