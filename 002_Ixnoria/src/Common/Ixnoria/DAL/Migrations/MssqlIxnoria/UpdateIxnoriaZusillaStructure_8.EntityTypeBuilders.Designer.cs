using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CS8618
#pragma warning disable CS9264

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        private sealed partial class EntityTypeBuilders
        {
            internal void BuildProductColumnsConfiguration(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:" + "ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>("OLTypeId").ValueGeneratedOnAdd().HasDefaultValue(0).HasColumnType("int");
                b.Property<DateTime>("field_activeFrom").HasColumnType("datetime");
                b.Property<DateTime>("field_archiveAt").HasColumnType("datetime");
                b.Property<DateTime>("field_archivedAt").HasColumnType("datetime");
                b.Property<DateTime?>("field_createDate").HasColumnType("datetime");
                b.Property<int>("OLParentId").HasColumnType("int");
                b.Property<int>("idProductColumnsConfigurationParent").ValueGeneratedOnAdd().HasDefaultValue(0).HasColumnType("int");
                b.Property<string>("insertUser").HasColumnType("nvarchar(max)");
                b.Property<decimal>("price").HasColumnType("decimal(18,2)");

                b.HasKey("id");

                b.HasIndex("OLParentId");

                b.ToTable("ZusillaProductColumnsConfiguration", (string)null);
            }

            internal void BuildProductConfigurationChangeHistory(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:" + "ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>("idProductFromPanel").HasColumnType("int");
                b.Property<int>("idProductWithConfirmAfterChange").HasColumnType("int");
                b.Property<int>("idProductWithConfirmBeforeChange").HasColumnType("int");
                b.Property<int>("idUserWhoChanged").HasColumnType("int");
                b.Property<int>("idUserWhoConfirmed").HasColumnType("int").HasMaxLength(5);

                b.HasKey("id");

                b.ToTable("ZusillaProductConfigurationChangeHistory", (string)null);
            }

            internal void BuildProduct(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:" + "ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>("idZusillaProductColumnsConfiguration").HasColumnType("int");
                b.Property<int>("orderNumber").HasColumnType("int");
                b.Property<string>("symbol").HasColumnType("nvarchar(10)").HasMaxLength(10);
                b.Property<string>("title").HasColumnType("nvarchar(100)").IsRequired().HasMaxLength(100);
                b.Property<string>("wicketId").HasColumnType("nvarchar(11)").HasMaxLength(11);
                b.Property<int>("zusillaId").HasColumnType("int");

                b.HasKey("id");

                b.HasIndex("zusillaId");

                b.ToTable("ZusillaProduct", (string)null);
            }

            internal void BuildUsersPermissionsAndRoles(EntityTypeBuilder b)
            {
                b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");

                b.Property<int>("idRole").HasColumnName("idProductFromPanel").HasColumnType("int");

                b.Property<int>("ZusillaPermissions_idZusillaPermission").HasColumnName("idProductWithConfirmAfterChange").HasColumnType("int");

                b.Property<int>("ZusillaPermissionsZusillaUserZusillaPermission_idZusillaPermission").HasColumnName("idUserWhoChanged").HasColumnType("int");

                b.Property<int>("ZusillaPermissionsZusillaUserZusillaPermission_ZusillaUserId").HasColumnName("idUserWhoConfirmed").HasColumnType("int");

                b.Property<int>("ZusillaUsersId").HasColumnName("idProductWithConfirmBeforeChange").HasColumnType("int");

                b.HasKey("id");

                b.HasIndex("idRole").IsUnique();

                b.ToTable("ZusillaProductConfigurationChangeHistory", (string)null);
            }

            internal void BuildUsersPermissionsAndRolesDetails(EntityTypeBuilder b)
            {
                b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");

                b.Property<Guid>("ZusillaUsersZusillaUserId").HasColumnName("zusillaId").HasColumnType("uniqueidentifier");

                b.Property<int>("ZusillaUsersZusillaUserZusillaRoleZusillaUserId").HasColumnName("idZusillaProductColumnsConfiguration").HasColumnType("int");

                b.Property<int>("field_orderNumber").HasColumnName("orderNumber").HasColumnType("int");

                b.Property<string>("field_createdBy").IsRequired().HasColumnName("title").HasColumnType("nvarchar(max)");

                b.Property<string>("symbol").HasColumnName("symbol").HasColumnType("nvarchar(max)");

                b.Property<string>("wicketId").HasColumnName("wicketId").HasColumnType("nvarchar(max)");

                b.Property<string>("field_verifiedBy").HasColumnName("field_verifiedBy").HasColumnType("nvarchar(max)");

                b.HasKey("id");

                b.HasIndex("ZusillaUsersZusillaUserId", "field_orderNumber", "ZusillaUsersZusillaUserZusillaRoleZusillaUserId").IsUnique();

                b.ToTable("ZusillaProduct", (string)null);
            }

            internal void BuildParentLink(EntityTypeBuilder b)
            {
                b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");

                b.Property<string>("name").IsRequired().HasColumnName("field_name").HasColumnType("nvarchar(450)");

                b.Property<Guid>("parentId").HasColumnName("OLParentId").HasColumnType("uniqueidentifier");

                b.Property<bool>("isActive").HasColumnName("field_isActive").HasColumnType("bit");

                b.HasKey("id");

                b.HasIndex("parentId", "name").IsUnique();

                b.ToTable("ZusillaParentLink", (string)null);
            }
        }
    }
}
