/*
 * Declares, for an Entity Framework Core migration, the shape of ten entities by property name
 * rather than through CLR classes. Each method takes an EntityTypeBuilder and declares typed
 * properties, then a primary key, any indexes, and last the table in schema ableco_fact1. The
 * methods share no state and do not call each other, so they can run in any order on separate
 * builders. The column names, nullability and uniqueness set here are what the migration records
 * for these tables.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    #pragma warning disable
    public partial class UpdateDiagnosticStructure : Migration {
        private void BuildStatusWorkingHoursEntity(EntityTypeBuilder b)
        {
            // The database generates this integer key on insert, so new rows leave it unset and EF
            // Core reads the generated value back after saving.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("RegisterDate")
                .HasColumnName("registerdate");

            b.Property<short>("StatusCode")
                .HasColumnName("statuscode");

            b.Property<short>("StartingStatusCode")
                .HasColumnName("startingstatuscode");

            // Nullable int, so the column allows NULL; non-nullable value types such as the short
            // codes above become NOT NULL columns.
            b.Property<int?>("NormalWorkingSeconds")
                .HasColumnName("normalworkingseconds");

            // Property and column names differ here: model code uses HasRecordChanged while the
            // stored column is isrecordchanged.
            b.Property<bool>("HasRecordChanged")
                .HasColumnName("isrecordchanged");

            b.Property<int>("StartingStatusGroup")
                .HasColumnName("startingstatusgroup");

            // No HasColumnName is given, so the column takes its name from the property under the
            // model's conventions, not the lowercase form its neighbours use.
            b.Property<int?>("NormalNonWorkingSeconds");

            // character varying without a length is unbounded in PostgreSQL; the string stays
            // nullable because IsRequired is not called.
            b.Property<string>("Description")
                .HasColumnName("description")
                .HasColumnType("character varying");

            // IsRequired makes this a NOT NULL column, so saving a row whose WorkingHoursType is
            // null fails.
            b.Property<string>("WorkingHoursType")
                .IsRequired()
                .HasColumnName("workinghourstype");

            b.HasKey("Id");

            // Both indexes are non-unique, so many rows may share a status code.
            b.HasIndex("StatusCode");

            b.HasIndex("StartingStatusCode");

            b.ToTable(@"ableco_fact_status_workinghours", schema: @"ableco_fact1");
        }

        private void BuildBreakdownEntity(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<byte>("StartingReasonCode")
                .HasColumnName("startingreasoncode");

            b.Property<DateTime>("RegisterDate")
                .HasColumnName("registerdate");

            b.Property<short>("OperatorCode")
                .HasColumnName("operatorcode");

            // Nullable id; this method configures no foreign key for it or for LastStatusId, so
            // the database does not check these values against other tables.
            b.Property<int?>("RepeatedBreakdownId")
                .HasColumnName("repeatedbreakdownid");

            b.Property<int>("StartingStatusGroup")
                .HasColumnName("startingstatusgroup");

            b.Property<int?>("LastStatusId")
                .HasColumnName("laststatusid");

            b.Property<string>("Description")
                .HasColumnType("character varying")
                .HasColumnName("description");

            b.Property<short>("ReasonCode")
                .HasColumnName("reasoncode");

            b.HasKey("Id");

            b.HasIndex("OperatorCode");

            b.HasIndex("ReasonCode");

            b.ToTable(@"ableco_fact_breakdown", schema: @"ableco_fact1");
        }

        private void BuildOperatorEntity(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<short>("OperatorCode")
                .HasColumnName("operatorcode");

            // No column type is set here, unlike the Description columns above, so the provider's
            // default string mapping applies.
            b.Property<string>("Description")
                .HasColumnName("description");

            b.Property<string>("OperatorName")
                .HasColumnName("operatorname");

            b.Property<int>("IsActiveButFilter")
                .HasColumnName("isactivebutfilter");

            b.HasKey("Id");

            b.HasIndex("OperatorCode");

            b.HasIndex("OperatorName");

            b.ToTable(@"ableco_dict_operator", schema: @"ableco_fact1");
        }

        private void BuildStatusChangeLogEntity(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("RegisterDate")
                .HasColumnName("registerdate");

            b.Property<int>("EndingStatusGroup")
                .HasColumnName("endingstatusgroup");

            // Non-nullable int; this table gets no index beyond its primary key.
            b.Property<int>("OccuredInSeconds")
                .HasColumnName("occuredinseconds");

            b.HasKey("Id");

            b.ToTable(@"ableco_fact_status_changelogs", schema: @"ableco_fact1");
        }

        private void BuildCommandUpdateLogEntity(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<string>("CommandType")
                .IsRequired()
                .HasColumnName("command_type");

            // byte[] maps to a binary column (bytea in PostgreSQL); being required, an empty array
            // is accepted but null is not.
            b.Property<byte[]>("Value")
                .IsRequired()
                .HasColumnName("value");

            b.Property<DateTime>("EnqueuedDate")
                .HasColumnName("enqueued_date");

            b.HasKey("Id");

            b.ToTable(@"ableco_fact_command_update_log", schema: @"ableco_fact1");
        }

        private void BuildCommandQueueEntity(EntityTypeBuilder b)
        {
            // For a Guid key marked ValueGeneratedOnAdd, EF Core creates the value on the client
            // when an entity is added with an empty Guid.
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

            b.Property<string>("CommandType")
                .IsRequired()
                .HasColumnName("commandtype");

            b.Property<DateTime>("EnqueuedDate")
                .HasColumnName("enqueueddate");

            // Token has no value generation, so it stores whatever the caller sets, Guid.Empty if
            // nothing is set.
            b.Property<Guid>("Token")
                .HasColumnName("token");

            b.Property<int>("RetryCount")
                .HasColumnName("retrycount");

            // Required, so a queue entry without serialized text cannot be saved.
            b.Property<string>("SerializedCommandJsonString")
                .IsRequired()
                .HasColumnName("serializedcommandjsonstring");

            b.HasKey("Id");

            b.ToTable(@"ableco_fact_command_queue", schema: @"ableco_fact1");
        }

        private void BuildUnknownPropertyEntity(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            // Both strings are optional and unindexed, so duplicate PropertyName rows are allowed.
            b.Property<string>("PropertyName");

            b.Property<string>("Value");
            b.HasKey("Id");

            b.ToTable(@"ableco_temp_unknown_property", schema: @"ableco_fact1");
        }

        private void BuildRemoteStatusToUploadEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

            // None of these properties sets a column name, so each column keeps its property name.
            b.Property<DateTime>("LastAttemptDate");

            b.Property<DateTime>("RegisterDate");

            b.Property<int>("Retry");

            b.Property<string>("Hash")
                .IsRequired();

            b.Property<string>("FilePath");

            b.Property<Guid>("HostAppInstanceGUID");
            b.HasKey("Id");

            // Non-unique, so several rows may share one HostAppInstanceGUID.
            b.HasIndex("HostAppInstanceGUID");

            b.ToTable(@"ableco_fact_remote_status_to_upload", schema: @"ableco_fact1");
        }

        private void BuildHostApiEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("RegisterDate");

            b.Property<string>("HostName")
                .IsRequired();

            b.Property<string>("ApiKey")
                .IsRequired();
            b.HasKey("Id");

            // Unique index: inserting a row whose ApiKey is already stored fails with a constraint
            // violation, so each ApiKey belongs to exactly one row.
            b.HasIndex("ApiKey")
                .IsUnique();

            b.ToTable(@"ableco_dict_host_api", schema: @"ableco_fact1");
        }

        private void BuildHostApiIdentityEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("RegisterDate");

            b.Property<Guid>("HostId");

            b.Property<int>("CompanyNumber");

            b.Property<Guid>("HostAppInstanceId");

            b.Property<int>("LanguageCode");
            b.HasKey("Id");

            // HostId is indexed, but this method declares no relationship for it, so no foreign
            // key constraint comes from here.
            b.HasIndex("HostId");

            b.HasIndex("LanguageCode");

            b.ToTable(@"ableco_dict_host_api_identity", schema: @"ableco_fact1");
        }
    }
}
