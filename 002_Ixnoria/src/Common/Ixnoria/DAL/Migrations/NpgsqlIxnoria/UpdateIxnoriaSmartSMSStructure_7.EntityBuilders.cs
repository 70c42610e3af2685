/*
 * Describes four PostgreSQL tables for an Entity Framework Core migration's model, one per method.
 * Each method receives an EntityTypeBuilder and declares columns by property name and CLR type,
 * then the primary key on Id, an index on one foreign-key-like column, and the table name. The
 * methods share no state and can run in any order, but each must receive the builder for its
 * matching entity type. Column types use PostgreSQL names: uuid, numeric, timestamp, text, jsonb
 * and boolean.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        private sealed partial class mw
        {
            /// <summary>
            /// Maps school_class_multipliers and sets snake_case column names explicitly, which the
            /// other three methods do not do; their columns take whatever naming convention the
            /// model applies.
            /// </summary>
            internal void pzn(EntityTypeBuilder b)
            {
                // unchecked only changes overflow checking for integer arithmetic, and no builder
                // call in these blocks does any, so the configuration is the same without it.
                unchecked
                {
                    // ValueGeneratedOnAdd lets EF Core supply the Guid when a new row is inserted
                    // without one, so callers need not set Id.
                    b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uuid");
                }

                b.Property<decimal>("Multiplier").HasColumnName("multiplier")
                                                 .HasColumnType("numeric");

                b.Property<DateTime>("ReferenceDate").HasColumnName("reference_date")
                                                     .HasColumnType("timestamp");

                b.Property<Guid>("SchoolClassId").HasColumnName("school_class_id")
                                                 .HasColumnType("uuid");

                // Being DateTime?, this is the only nullable column in this table; non-nullable
                // value types such as Multiplier and UpdatedAt become required columns.
                b.Property<DateTime?>("SoftDeletedAt").HasColumnName("soft_deleted_at")
                                                   .HasColumnType("timestamp");

                b.Property<DateTime>("UpdatedAt").HasColumnName("updated_at")
                                                 .HasColumnType("timestamp");

                b.HasKey("Id");

                // The index name is fixed here, so changing it changes the schema and needs its
                // own migration.
                b.HasIndex("SchoolClassId")
                 .HasName("ix_school_class_multipliers_school_class_id");

                // The null schema argument places the table in the connection's default schema.
                b.ToTable("school_class_multipliers", (string)null);
            }

            /// <summary>
            /// Maps sigfox_locations, where the last-update time and ReportedSpeed are nullable, so
            /// rows may exist before any position report.
            /// </summary>
            internal void pzo(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id").ValueGeneratedOnAdd()
                                      .HasColumnType("uuid");

                b.Property<DateTime>("CreatedAt").HasColumnType("timestamp");

                b.Property<DateTime?>("LastReportedLatitudeUpdateTime").HasColumnType("timestamp");

                b.Property<int?>("ReportedSpeed").HasColumnType("integer");

                b.Property<string>("SigfoxLatitude").HasColumnType("text");

                b.Property<bool>("SigfoxLocationProcessed").HasColumnType("boolean");

                b.Property<Guid>("SigfoxLocationSigfoxDeviceId").HasColumnType("uuid");
                unchecked
                {
                    b.Property<string>("SigfoxLongitude").HasColumnType("text");
                }

                b.HasKey("Id");

                // No name is given, so the index name comes from EF Core's naming convention.
                b.HasIndex("SigfoxLocationSigfoxDeviceId");

                b.ToTable("sigfox_locations", (string)null);
            }

            /// <summary>
            /// Maps sigfox_devices; unlike sigfox_locations, LastReportedLatitudeUpdateTime is
            /// non-nullable here, so every device row needs a value.
            /// </summary>
            internal void pzp(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id").ValueGeneratedOnAdd()
                                     .HasColumnType("uuid");

                b.Property<string>("ChipNumber").HasColumnType("text");

                b.Property<string>("ChipType").HasColumnType("text");

                b.Property<string>("Colour").HasColumnType("text");

                b.Property<DateTime>("CreatedAt").HasColumnType("timestamp");

                b.Property<DateTime>("LastReportedLatitudeUpdateTime").HasColumnType("timestamp");

                b.Property<DateTime?>("HibernatedAt").HasColumnType("timestamp");

                b.Property<DateTime?>("ModifiedAt").HasColumnType("timestamp");

                b.Property<string>("SigfoxLatitude").HasColumnType("text");
                unchecked
                {
                    b.Property<bool>("SigfoxLocationProcessed").HasColumnType("boolean");
                }
                unchecked
                {
                    b.Property<bool>("SyncOnPjattend").HasColumnType("boolean");
                }

                // bool maps to a non-null boolean column, so a missing value is stored as false
                // rather than null.
                b.Property<bool>("_IsTest").HasColumnType("boolean");

                b.Property<string>("Note").HasColumnType("text");

                b.Property<string>("SchoolId").HasColumnType("text");
                unchecked
                {
                    b.Property<string>("_ChipToken").HasColumnType("text");
                }

                b.Property<string>("_ManufacturerId").HasColumnType("text");

                b.Property<Guid>("SigfoxLocationSigfoxDeviceId").HasColumnType("uuid");

                b.Property<string>("_Sim").HasColumnType("text");

                b.Property<string>("_StateOnDayOfWeek").HasColumnType("text");

                b.Property<string>("SigfoxLongitude").HasColumnType("text");

                b.Property<string>("SigfoxPayload").HasColumnType("text");

                b.Property<string>("_Imei").HasColumnType("text");

                b.HasKey("Id");

                // Indexes the device id so lookups by SigfoxLocationSigfoxDeviceId avoid a full
                // scan.
                b.HasIndex("SigfoxLocationSigfoxDeviceId");

                b.ToTable("sigfox_devices", (string)null);
            }

            /// <summary>
            /// Maps sign_off_locations, keyed by Id and indexed by _ChipId.
            /// </summary>
            internal void pzq(EntityTypeBuilder b)
            {
                unchecked
                {
                    b.Property<Guid>("Id").ValueGeneratedOnAdd()
                                         .HasColumnType("uuid");
                }

                b.Property<DateTime>("CreatedAt").HasColumnType("timestamp");

                b.Property<DateTime>("ModifiedAt").HasColumnType("timestamp");

                b.Property<string>("Reason").HasColumnType("text");

                b.Property<string>("SignedOffDate").HasColumnType("text");

                b.Property<string>("SigningOffDays").HasColumnType("text");

                b.Property<string>("Status").HasColumnType("text");

                b.Property<string>("Total").HasColumnType("text");

                // Values is a string in the model but a jsonb column, so PostgreSQL rejects any
                // text that is not valid JSON on write.
                b.Property<string>("Values").HasColumnType("jsonb");

                b.Property<Guid>("_ChipId").HasColumnType("uuid");
                unchecked
                {
                    b.Property<string>("_ChipNumber").HasColumnType("text");
                }
                unchecked
                {
                    b.Property<string>("_Note").HasColumnType("text");
                }

                b.Property<string>("_SchoolId").HasColumnType("text");

                b.HasKey("Id");

                // This index is unnamed and so named by convention, like the sigfox indexes.
                b.HasIndex("_ChipId");

                b.ToTable("sign_off_locations", (string)null);
            }
        }
    }
}
