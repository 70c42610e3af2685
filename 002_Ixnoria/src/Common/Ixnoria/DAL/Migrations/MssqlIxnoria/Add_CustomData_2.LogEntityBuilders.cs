/*
 * Describes four admin-schema log tables to Entity Framework Core for SQL Server, one method per
 * table. Each method takes an entity type builder and adds properties by string name, each with an
 * explicit SQL Server column type. It then sets the primary key, any non-unique indexes, and the
 * table and schema mapping. The methods share no state and do not depend on each other, so they
 * can run in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class Add_CustomData_2 : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps the delete-log table. A Guid key, a start time, script and error text, a
            /// message id and two free-text columns give one row per logged delete.
            /// </summary>
            internal void BuildPerspectiveDeleteLog(EntityTypeBuilder b)
            {
                // Because of ValueGeneratedOnAdd, EF Core creates the Guid when an entity is added
                // without one, so inserts need not supply the key.
                b.Property<Guid>("PerspectiveDeleteLogId").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                b.Property<DateTime>("DeleteStartDate").HasColumnType("datetime");
                b.Property<string>("DeleteScript").HasColumnType("nvarchar(max)");
                b.Property<string>("ErrorInfo").HasColumnType("nvarchar(max)");
                // Here the message id is a non-nullable Guid, so every delete-log row must carry
                // one.
                b.Property<Guid>("OpticonMsgId").HasColumnType("uniqueidentifier");
                b.Property<string>("Properties").HasColumnType("nvarchar(max)");
                b.Property<string>("ForecastDeletedFact").HasColumnType("nvarchar(max)");

                b.HasKey("PerspectiveDeleteLogId");

                // Adds a non-unique index, so lookups by message id avoid a full table scan and
                // many rows may share one id.
                b.HasIndex("OpticonMsgId");

                b.ToTable("PerspectiveDeleteLogs", "admin");
            }

            /// <summary>
            /// Maps the upload-error table. The file date and both flags are required, and most
            /// descriptive fields are unbounded nvarchar(max) text.
            /// </summary>
            internal void BuildMetaUploadError(EntityTypeBuilder b)
            {
                b.Property<Guid>("MetaUploadErrorId").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                b.Property<DateTime>("FileDate").HasColumnType("datetime");
                // The nullable DateTime makes LoadDate a NULL-able column, unlike the required
                // FileDate above.
                b.Property<DateTime?>("LoadDate").HasColumnType("datetime");
                b.Property<string>("ErrorMessage").HasColumnType("nvarchar(max)");
                b.Property<bool>("IsInserted").HasColumnType("bit");
                b.Property<bool>("IsProcessed").HasColumnType("bit");
                b.Property<string>("MetaComp").HasColumnType("nvarchar(max)");
                b.Property<string>("MetaFileName").HasColumnType("nvarchar(max)");
                b.Property<Guid>("MetaProjectId").HasColumnType("uniqueidentifier");
                b.Property<string>("MetaSourceName").HasColumnType("nvarchar(max)");
                b.Property<string>("Ticker").HasColumnType("nvarchar(max)");
                b.Property<string>("LogFileName").HasColumnType("nvarchar(max)");
                b.Property<string>("Args").HasColumnType("nvarchar(max)");
                b.Property<string>("AssemblyName").HasColumnType("nvarchar(max)");

                b.HasKey("MetaUploadErrorId");

                // Indexes the project id so errors can be filtered by project.
                b.HasIndex("MetaProjectId");

                b.ToTable("MetaUploadErrors", "admin");
            }

            /// <summary>
            /// Maps the app-log upload table, which has only a key, a start time, a record count
            /// and a binary payload.
            /// </summary>
            internal void BuildAppLogUpload(EntityTypeBuilder b)
            {
                b.Property<Guid>("AppLogUploadId").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                b.Property<DateTime>("UploadStartTime").HasColumnType("datetime");
                b.Property<int>("AppLogUploadRecordsCnt").HasColumnType("int");
                // The payload column is capped at 900 bytes, so larger byte arrays cannot be
                // stored here.
                b.Property<byte[]>("AppLogSourceData").HasColumnType("varbinary(900)");

                b.HasKey("AppLogUploadId");

                b.ToTable("AppLogUpload", "admin");
            }

            /// <summary>
            /// Maps the broadest upload log, with timing, counts, flags, invocation details and
            /// retry data for each upload.
            /// </summary>
            internal void BuildMetaUploadLog(EntityTypeBuilder b)
            {
                b.Property<Guid>("MetaUploadLogId").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                b.Property<decimal>("MetaUploadSize").HasColumnType("float");
                b.Property<DateTime>("MetaUploadStartTime").HasColumnType("datetime");
                // The end time and count are nullable, so a row can be written before the upload
                // finishes, while the start time is required.
                b.Property<DateTime?>("MetaUploadEndTime").HasColumnType("datetime");
                b.Property<DateTime>("CreatedDate").HasColumnType("datetime");
                b.Property<decimal>("MetaUploadDuration").HasColumnType("float");
                b.Property<int?>("MetaUploadCount").HasColumnType("int");
                b.Property<int>("MetaUploadErrorCount").HasColumnType("int");
                b.Property<string>("ErrorMessage").HasColumnType("nvarchar(max)");
                b.Property<bool>("IsInserted").HasColumnType("bit");
                b.Property<bool>("IsProcessed").HasColumnType("bit");
                b.Property<string>("Journal").HasColumnType("nvarchar(max)");
                b.Property<string>("User").HasColumnType("nvarchar(max)");
                b.Property<string>("DestinationFile").HasColumnType("nvarchar(max)");
                // Unlike the delete log, this message id is nullable, so rows may have none.
                b.Property<Guid?>("OpticonMsgId").HasColumnType("uniqueidentifier");
                b.Property<Guid>("MetaProjectId").HasColumnType("uniqueidentifier");
                b.Property<string>("InvokedMethodName").HasColumnType("nvarchar(max)");
                b.Property<string>("OperationName").HasColumnType("nvarchar(max)");
                b.Property<string>("InvokedArgsJson").HasColumnType("nvarchar(max)");
                b.Property<string>("InvokedArgsRetryJson").HasColumnType("nvarchar(max)");
                b.Property<DateTime>("RetryDateTimeUtc").HasColumnType("datetime");
                b.Property<string>("PerspectiveLive").HasColumnType("nvarchar(max)");
                b.Property<decimal>("SentBytes").HasColumnType("float");
                b.Property<string>("EndEvent").HasColumnType("nvarchar(max)");

                b.HasKey("MetaUploadLogId");

                // Two separate single-column indexes are created: one on the message id and one,
                // below, on the project id.
                b.HasIndex("OpticonMsgId");

                b.HasIndex("MetaProjectId");

                b.ToTable("MetaUploadLog", "admin");
            }
        }
    }
}
