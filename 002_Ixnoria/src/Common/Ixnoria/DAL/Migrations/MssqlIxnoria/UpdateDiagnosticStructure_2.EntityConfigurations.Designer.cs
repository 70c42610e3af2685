using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20230711123641_UpdateDiagnosticStructure_2")]
    public partial class UpdateDiagnosticStructure_2 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        [System.Serializable]
        private sealed partial class EntityConfigurations
        {
            internal void BuildSouceDirectorySize(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");

                unchecked
                {
                    b.Property<System.DateTime>("AddDateTime").HasColumnName("AddDateTime").HasColumnType("datetime2");
                }

                b.Property<System.Nullable<int>>("Accesses").HasColumnType("int");

                b.Property<System.Nullable<int>>("Count").HasColumnType("int");

                b.Property<System.Nullable<int>>("CountFile").HasColumnType("int");

                b.Property<System.Nullable<int>>("Length").HasColumnType("int");

                b.Property<System.Nullable<int>>("LengthMb").HasColumnType("int");

                b.Property<string>("Path").IsRequired().HasColumnType("nvarchar(max)");

                b.Property<System.Guid>("RootSourceDirectoryLimitId").HasColumnType("uniqueidentifier");

                b.HasKey("Id");

                b.ToTable("SouceDirectorySizes", "dbo");
            }

            internal void BuildSourceDirectoryLimit(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("CheckWarnDateTime").HasColumnType("datetime2");

                b.Property<int>("DirectorySizeWarnGb").HasColumnType("int");

                b.Property<int>("DirectorySizeWarnMb").HasColumnType("int");

                b.Property<int>("EvaluateEveryMinute").HasColumnType("int").HasMaxLength(20);

                b.Property<string>("Path").IsRequired().HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("DirectorySizeWarnGb");

                b.HasIndex("DirectorySizeWarnMb");

                b.ToTable("SourceDirectoryLimits", "dbo");
            }

            internal void BuildQueueEntry(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<bool>("Active").HasColumnType("bit");

                b.Property<int>("Priority").HasColumnType("int");

                b.Property<string>("Session").IsRequired().HasColumnType("nvarchar(max)").HasMaxLength(20);

                b.HasKey("Id");

                b.HasIndex("Priority");

                b.ToTable("QueueEntries", "dbo");
            }

            internal void BuildQueueProcessorInformation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.DateTime>("CurrentQueueCheckDateTime").HasColumnType("datetime2");

                b.Property<System.DateTime>("LastQueueCheckDateTime").HasColumnType("datetime2");

                b.Property<bool>("ProcessWorking").HasColumnType("bit");

                b.HasKey("CurrentQueueCheckDateTime");

                b.ToTable("QueueProcessorInformations", "dbo");
            }

            internal void BuildStage(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.Nullable<System.DateTime>>("BlockedDateTime").HasColumnType("datetime2");

                b.Property<System.DateTime>("Date").HasColumnType("datetime2");

                b.Property<System.Nullable<System.DateTime>>("DateTo").HasColumnType("datetime2");

                b.Property<decimal>("DurationPart").HasColumnType("decimal(18,2)");

                b.Property<int>("Id1").HasColumnType("int");

                b.Property<int>("Id5").HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("Id1");

                b.ToTable("Stages", "dbo");
            }

            internal void BuildSouceDirectorySizeWarn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                unchecked
                {
                    b.Property<System.DateTime>("AddDateTime").HasColumnType("datetime2");
                }

                b.Property<System.DateTime>("CheckWarnDateTime").HasColumnType("datetime2");

                b.Property<decimal>("Difference").HasColumnType("decimal(18,2)");

                b.Property<int>("DirectorySize").HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("DirectorySize");

                b.ToTable("SouceDirectorySizeWarns", "dbo");
            }

            internal void BuildSourceDirectorySizeUploadError(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("BytesWasUploaded").ValueGeneratedOnAdd().HasColumnType("int").HasDefaultValue(0);

                b.Property<System.DateTime>("CheckWarnDateTime").HasColumnType("datetime2");

                b.Property<System.DateTime>("Created").HasColumnType("datetime2");

                b.Property<System.DateTime>("NextUpload").HasColumnType("datetime2");

                b.Property<System.DateTime?>("Success").HasColumnType("datetime2");

                b.Property<int>("Priority").HasColumnType("int");

                b.Property<int>("RepeatUploadCount").ValueGeneratedOnAdd().HasColumnType("int").HasDefaultValue(0);

                b.Property<string>("FailedMessage").HasColumnType("nvarchar(max)");

                b.Property<decimal>("UploadResultDuration").HasColumnType("decimal(18,2)");

                b.HasKey("Id");

                b.HasIndex("Priority");

                b.ToTable("SourceDirectorySizeUploadErrors", "dbo");
            }
        }
    }
}
