using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreateCommonDataStructure : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildTimestampedEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringStore.Entries.Get(1421141954 ^ 1421208798)).ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringStore.Entries.Get(-587964523 ^ -587899399)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(StringStore.Entries.Get(-1037588336 ^ -1037670070)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(StringStore.Entries.Get(-1695640817 ^ -1695592165)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(StringStore.Entries.Get(-1250162021 ^ -1250047789)).HasColumnType("timestamp without time zone");
                b.Property<DateTime>(StringStore.Entries.Get(~-2110678725 ^ 2110760006)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(StringStore.Entries.Get(907888821 ^ 907840003)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(StringStore.Entries.Get(-1393643685 ^ 1514651867 ^ -156717716)).HasColumnType("timestamp without time zone");
                b.Property<int>(StringStore.Entries.Get(1269457862 >> 5 ^ 39605172)).HasColumnType("int");
                b.Property<string>(StringStore.Entries.Get(-156484809 ^ -156419121)).IsRequired(true).HasColumnType(StringStore.Entries.Get(1490968303 >> 5 ^ 46596899)).HasMaxLength(20);
                b.Property<int>(StringStore.Entries.Get(-1285384467 ^ -1285335601)).HasColumnType("int");
                b.Property<string>(StringStore.Entries.Get(-435779068 - 319308338 ^ -755006306)).IsRequired(true).HasColumnType(StringStore.Entries.Get(-15835939 ^ -15732565));
                b.Property<string>(StringStore.Entries.Get(1682418109 ^ 1682336353)).IsRequired(true).HasColumnType(StringStore.Entries.Get(unchecked(-2132688470 + -46072334) ^ 2116228074));
                b.Property<int>(StringStore.Entries.Get(~1928578182 ^ -1928464379)).HasColumnType("int");
                b.Property<int>(StringStore.Entries.Get(-726989619 - 573191747 ^ -1300165314)).HasColumnType("int");
                b.Property<string>(StringStore.Entries.Get(-1341478738 << 2 ^ -1070888680)).IsRequired(true).HasColumnType(StringStore.Entries.Get(-435779068 - 319308338 ^ -754979932));
                b.Property<long>(StringStore.Entries.Get(-1085171553 >> 2 ^ -271226907)).HasColumnType(StringStore.Entries.Get(-1820088020 - -1252505114 ^ -567638558));
                b.HasKey(StringStore.Entries.Get(-1891529897 ^ -1891598261));
                b.HasIndex(StringStore.Entries.Get(1615517602 ^ 1615582984));
                b.HasIndex(StringStore.Entries.Get(866891052 - 533823279 ^ 333132863));
                b.ToTable(StringStore.Entries.Get(-156484809 ^ -156419229), StringStore.Entries.Get(-(-891858092) ^ 891837202));
            }

            internal void BuildFixedLengthEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringStore.Entries.Get(-268805062 + -1445576177 ^ -1714317995)).ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringStore.Entries.Get(-1988234683 ^ -1988300759)).HasColumnType("timestamp without time zone");
                b.Property<int>(StringStore.Entries.Get(905667364 ^ 905601326)).HasColumnType("int");
                b.Property<int>(StringStore.Entries.Get(-(-891858092) ^ 891884044)).HasColumnType("int");
                b.Property<string>(StringStore.Entries.Get(371786285 >> 1 ^ 185940638)).HasColumnType(StringStore.Entries.Get(1682418109 ^ 1682331725)).IsFixedLength(true).HasMaxLength(10);
                b.Property<string>(StringStore.Entries.Get(1369794325 ^ 1369758855)).HasColumnType(StringStore.Entries.Get(973167703 ^ 973123153)).IsFixedLength(true).HasMaxLength(11);
                b.Property<string>(StringStore.Entries.Get(-1402531938 - -428151298 ^ -974282910)).HasColumnType(StringStore.Entries.Get(340824582 + 1503672295 ^ 1844526065)).HasMaxLength(14);
                b.HasKey(StringStore.Entries.Get(-29292689 + -1907929680 ^ -1937154557));
                b.HasIndex(StringStore.Entries.Get(~1928578182 ^ -1928513165)).IsUnique(true);
                b.ToTable(StringStore.Entries.Get(1661301909 + -1707991268 ^ -46754923), StringStore.Entries.Get(-964961884 ^ -965005798));
            }

            internal void BuildAssignationAccesses(EntityTypeBuilder b)
            {
                b.Property<short>(StringStore.Entries.Get(-1393643685 ^ 1514651867 ^ -156736356)).ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringStore.Entries.Get(-1891529897 ^ -1891520883)).IsRequired(true).HasColumnName("assigned_by").HasColumnType("character varying(20)");
                b.Property<byte>(StringStore.Entries.Get(786876893 ^ 786923045)).HasColumnName("status").HasColumnType("character varying(1)");
                b.HasKey(StringStore.Entries.Get(-268805062 + -1445576177 ^ -1714317995));
                b.ToTable("ixnoria_assignation_accesses", StringStore.Entries.Get(312169178 ^ 312190226));
            }

            internal void BuildAssignationAutomaticLog(EntityTypeBuilder b)
            {
                b.Property<short>(StringStore.Entries.Get(-1037119067 - 126612022 ^ -1163668365)).ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<short>(StringStore.Entries.Get(-104852532 << 2 ^ -419301576)).HasColumnName("hierarchy_level").HasColumnType("smallint");
                b.Property<short>(StringStore.Entries.Get(-1281751556 ^ -1281638948)).HasColumnName(StringStore.Entries.Get(-435779068 - 319308338 ^ -755057688)).HasColumnType("smallint");
                b.Property<string>(StringStore.Entries.Get(1146033171 ^ 1146040777)).IsRequired(true).HasColumnName("acl_code").HasColumnType("character(3)");
                b.HasKey(StringStore.Entries.Get(935140530 - 1567954119 ^ -632746761));
                b.HasIndex(StringStore.Entries.Get(49899595 + 1102028902 ^ 1151905977));
                b.HasIndex(StringStore.Entries.Get(-156484809 ^ -156400873));
                b.ToTable("ixnoria_assignation_automatic_log", StringStore.Entries.Get(-1285495585 << 3 ^ -1693986512));
            }

            internal void BuildStoreAssignations(EntityTypeBuilder b)
            {
                b.Property<short>(StringStore.Entries.Get(-26411218 ^ -1924712244 ^ 1932184830)).ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(StringStore.Entries.Get(929292630 ^ 929192302)).HasColumnName("store_assignation_id").HasColumnType("int");
                b.HasKey(StringStore.Entries.Get(1146033171 ^ 1145970447));
                b.ToTable("_ixnoria_store_assignations", StringStore.Entries.Get(1785104776 ^ 1785101888));
            }

            internal void BuildStatusEntity(EntityTypeBuilder b)
            {
                b.Property<short>(StringStore.Entries.Get(-263795672 ^ -263731404)).ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringStore.Entries.Get(1903755265 >> 5 ^ 59502042)).IsRequired(true).HasColumnName(StringStore.Entries.Get(-964961884 ^ -965019818)).HasColumnType("character varying(250)");
                b.Property<byte>(StringStore.Entries.Get(-(-891858092) ^ 891886420)).HasColumnType("character varying(1)");
                b.HasKey(StringStore.Entries.Get(1421141954 ^ 1421208798));
                b.ToTable(StringStore.Entries.Get(-465761626 ^ -465702228), StringStore.Entries.Get(-1695640817 ^ -1695652665));
            }
        }
    }
}
