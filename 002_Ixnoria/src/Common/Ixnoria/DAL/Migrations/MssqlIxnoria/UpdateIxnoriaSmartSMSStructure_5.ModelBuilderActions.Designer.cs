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
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class ModelBuilderActions
        {
            internal void BuildTask(EntityTypeBuilder b)
            {
                b.Property<int>("ApplicationId // 0").ValueGeneratedOnAdd().HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("CheckDate").HasColumnType("datetime2");
                b.Property<DateTime?>("CreateDate").HasColumnType("datetime2");
                b.Property<DateTime?>("DownloadDate").HasColumnType("datetime2");
                b.Property<DateTime?>("OpenedDate").HasColumnType("datetime2");
                b.Property<DateTime>("SenderReceivedDate").HasColumnType("datetime2");
                b.Property<DateTime?>("SendDate").HasColumnType("datetime2");
                b.Property<DateTime?>("SendedAppDate").HasColumnType("datetime2");
                b.Property<int>("SMSSended // 0").HasColumnType("int");
                b.Property<string>("SMSTemplate").IsRequired().HasColumnType("char(20)").HasMaxLength(20);
                b.Property<int>("SMSType").HasColumnType("int");
                b.Property<string>("SourceTemplate").IsRequired().HasColumnType("nvarchar(max)");
                b.Property<string>("TaskId").IsRequired().HasColumnType("nvarchar(max)");
                b.Property<int>("TaskStatus // 0").HasColumnType("int");
                b.Property<int>("TemplateValue").HasColumnType("int");
                b.Property<string>("TemplateValueName").IsRequired().HasColumnType("nvarchar(max)");
                b.Property<long>("Wykop_Id // 0").HasColumnType("bigint");
                b.HasKey("ApplicationId // 0");
                b.HasIndex("SMSSended // 0");
                b.HasIndex("Wykop_Id // 0");
                b.ToTable("Task", "SCSMS");
            }

            internal void BuildTaskCallbackGroup(EntityTypeBuilder b)
            {
                b.Property<int>("GroupTaskId // 0").ValueGeneratedOnAdd().HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("CallbackDate // 0").HasColumnType("datetime2");
                b.Property<int>("MinIdApplicationId // 0").HasColumnType("int");
                b.Property<int>("MinIdTaskGroupId // 0").HasColumnType("int");
                b.Property<string>("TaskGroupId").IsFixedLength().HasColumnType("char(10)").HasMaxLength(10);
                b.Property<string>("CommKey").IsFixedLength().HasColumnType("char(11)").HasMaxLength(11);
                b.Property<string>("GlobalKey").HasColumnType("varchar(14)").HasMaxLength(14);
                b.HasKey("GroupTaskId // 0");
                b.HasIndex("TaskGroupId").IsUnique();
                b.ToTable("Task_CallbackGroup", "SCSMS");
            }

            internal void BuildTaskStatus(EntityTypeBuilder b)
            {
                b.Property<short>("TaskStatusId // 0").ValueGeneratedOnAdd().HasColumnType("smallint")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("ApplicationVisibleName")
                    .IsRequired().HasColumnType("nvarchar(20)").HasColumnName("ManeNamePL");
                b.Property<byte>("Value").HasColumnType("tinyint").HasColumnName("ValueDB");
                b.HasKey("TaskStatusId // 0");
                b.ToTable("Task_Status", "SCSMS");
            }

            internal void BuildTaskSmsType(EntityTypeBuilder b)
            {
                b.Property<short>("TaskId // 0").ValueGeneratedOnAdd().HasColumnType("smallint")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<short>("TaskGroupId // 0").HasColumnType("smallint").HasColumnName("TaskGroupId");
                b.Property<short>("SMSTypeId // 0").HasColumnType("smallint").HasColumnName("SMSTypeId");
                b.Property<string>("TaskId").IsRequired().HasColumnType("char(20)").HasColumnName("TaskId_VARCHAR");
                b.HasKey("TaskId // 0");
                b.HasIndex("TaskGroupId // 0");
                b.HasIndex("SMSTypeId // 0");
                b.ToTable("Task_SMSType", "SCSMS");
            }

            internal void BuildTaskSmsTypeStatus(EntityTypeBuilder b)
            {
                b.Property<short>("SMSTypeId // 0").ValueGeneratedOnAdd().HasColumnType("smallint")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>("Value // 0").HasColumnType("int").HasColumnName("ValueDB");
                b.HasKey("SMSTypeId // 0");
                b.ToTable("Task_SMSTypeStatus", "SCSMS");
            }

            internal void BuildTaskUser(EntityTypeBuilder b)
            {
                b.Property<short>("UserId // 0").ValueGeneratedOnAdd().HasColumnType("smallint")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>("EmailAddress").IsRequired().HasColumnType("char(40)").HasColumnName("EmailAddress");
                b.Property<byte>("Value").HasColumnType("tinyint");
                b.HasKey("UserId // 0");
                b.ToTable("Task_User", "SCSMS");
            }
        }
    }
}
