/*
 * Describes the SQL Server table layout of twelve entity types for this migration through EF
 * Core's EntityTypeBuilder. Each method configures only the builder it is given: its columns,
 * primary key, any secondary index and its table name in the dbo schema. No state is shared
 * between the methods, so they can run in any order. Types, lengths and nullability are set here,
 * so changes alter the migration's model snapshot.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps a cluster row with an int identity key, a required IP string of at most 20
            /// characters and a non-unique index on ClusterID.
            /// </summary>
            internal void ConfigureCluster(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd together with the IdentityColumn strategy makes SQL Server
                // produce ID on insert, so new entities should leave ID at 0 and read it back
                // after saving.
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<bool>("PrimaryPingResult");

                b.Property<int>("ClusterID");

                // IsRequired makes the column NOT NULL, and HasMaxLength(20) bounds it to
                // nvarchar(20) instead of nvarchar(max); longer values are rejected by the
                // database.
                b.Property<string>("ClusterIP")
                    .IsRequired()
                    .HasMaxLength(20);

                b.HasKey("ID");

                // HasIndex without IsUnique creates a plain index, so several rows may share the
                // same ClusterID.
                b.HasIndex("ClusterID");

                b.ToTable("Clusters", "dbo");
            }

            /// <summary>
            /// The primary key is the DateAdd timestamp rather than a generated ID, so two rows
            /// with exactly the same DateAdd value cannot both be stored.
            /// </summary>
            internal void ConfigureIgnoredProcess(EntityTypeBuilder b)
            {
                // datetime2 keeps full DateTime precision, which matters here because this value
                // is the row's identity.
                b.Property<DateTime>("DateAdd")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("DateModified");

                b.Property<bool>("IsIgnored");

                b.HasKey("DateAdd");

                b.ToTable("IgnoredProcess", "dbo");
            }

            internal void ConfigureProcessMagistralaLog(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // Nullable DateTime? properties become NULL-able columns, while TimeStamp is
                // non-nullable and must always be set.
                b.Property<DateTime?>("EndTime");

                b.Property<DateTime>("TimeStamp");

                b.Property<DateTime?>("StartTime");

                // decimal(20,5) allows 15 integer digits and 5 fractional ones; 123.456789 is
                // stored as 123.45679.
                b.Property<decimal>("Amount")
                    .HasColumnType("decimal(20,5)");

                b.Property<int>("ServerID");

                b.Property<int>("PantherID");

                b.HasKey("ID");

                // Plain index on ServerID for looking up log rows of one server; it is not
                // declared unique.
                b.HasIndex("ServerID");

                b.ToTable("ProcessMagistralaLogs", "dbo");
            }

            /// <summary>
            /// Same identity-key and decimal(20,5) pattern as the process log, without start or end
            /// times.
            /// </summary>
            internal void ConfigureUsedResources(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("Date");

                b.Property<DateTime>("CreationDate");

                b.Property<decimal>("Amount")
                    .HasColumnType("decimal(20,5)");

                b.Property<int>("ServerID");

                b.HasKey("ID");

                b.HasIndex("ServerID");

                b.ToTable("UsedResources", "dbo");
            }

            /// <summary>
            /// Server rows carry ping timings, dates, an optional system name and total disk space,
            /// indexed by ClusterID.
            /// </summary>
            internal void ConfigureServer(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // With HasDefaultValue(0) and ValueGeneratedOnAdd, an insert whose RoundtripTime
                // is still 0 leaves the column out and the database default 0 fills it; any other
                // value is written as given.
                b.Property<int>("RoundtripTime")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                b.Property<DateTime>("CreationDate");

                b.Property<DateTime>("LastPingDate");

                b.Property<DateTime>("ModificationDate");

                // LastSshPingDate is nullable, unlike LastPingDate, so a server can exist with no
                // SSH ping recorded.
                b.Property<DateTime?>("LastSshPingDate");

                b.Property<int>("ClusterID");

                b.Property<int>("SshRoundtripTime")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                // A string with no length or IsRequired becomes a nullable nvarchar(max).
                b.Property<string>("SystemName");

                b.Property<decimal>("TotalDiskSpace")
                    .HasColumnType("decimal(20,5)");

                b.HasKey("ID");

                b.HasIndex("ClusterID");

                b.ToTable("Servers", "dbo");
            }

            /// <summary>
            /// Settings rows hold alert thresholds and level values as plain int columns under an
            /// identity key.
            /// </summary>
            internal void ConfigureProcessSettings(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("Level");

                b.Property<int>("MinimumCPUAlert");

                b.Property<int>("MinimumRAMAlert");

                b.Property<int>("MinimumDiskAlert");

                b.Property<int>("Priority")
                    .HasMaxLength(5);

                b.HasKey("ID");

                b.ToTable("ProcessSettings", "dbo");
            }

            /// <summary>
            /// Type rows need a TypeName of at most 100 characters; Unit (10) and Symbol (11) are
            /// optional but bounded.
            /// </summary>
            internal void ConfigureTypeProcces(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("DataType");

                b.Property<int>("Delay");

                b.Property<string>("Unit")
                    .HasMaxLength(10);

                b.Property<string>("TypeName")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<string>("Symbol")
                    .HasMaxLength(11);

                b.Property<int>("ParentID");

                b.HasKey("ID");

                // ParentID is indexed but not unique, so many type rows can point to the same
                // parent value.
                b.HasIndex("ParentID");

                b.ToTable("TypeProccesses", "dbo");
            }

            internal void ConfigureProcessSettingsLog(EntityTypeBuilder b)
            {
                // A Guid key with ValueGeneratedOnAdd and no identity annotation is filled in by
                // EF Core on the client when it is still Guid.Empty at insert time.
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("ModificationDate");

                // Version is int? so log entries may have no version number.
                b.Property<int?>("Version");

                b.Property<string>("NewValue");

                b.Property<Guid>("PantherServiceID");

                b.Property<string>("OldValue");

                b.HasKey("ID");

                b.HasIndex("PantherServiceID");

                b.ToTable("ProcessSettingsLog", "dbo");
            }

            /// <summary>
            /// Deployment settings per service: all strings are unbounded nullable nvarchar(max),
            /// while IgnoreDeploy and the two dates are non-nullable.
            /// </summary>
            internal void ConfigureServiceAfterDeploy(EntityTypeBuilder b)
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ConfigMd5");

                b.Property<string>("ConfigOfService");

                b.Property<string>("DeployedMachinesId");

                b.Property<DateTime>("CreationDate");

                b.Property<DateTime>("ModificationDate");

                // The deploy and verification dates stay NULL until such an event has happened.
                b.Property<DateTime?>("LastDeployDate");

                b.Property<DateTime?>("LastVerificationDate");

                b.Property<string>("DeploymentCommandsPrefix");

                b.Property<bool>("IgnoreDeploy");

                b.Property<string>("DeploymentCommandsSufix");

                b.Property<string>("KeysAppsettingDependant");

                b.Property<string>("RemoteConfigFilePath");

                b.Property<Guid>("PantherServiceID");

                b.Property<string>("ServerRunChecks");

                b.Property<string>("StarterPath");

                b.Property<string>("VerificationMethod");

                b.Property<string>("Description");

                b.HasKey("ID");

                b.HasIndex("PantherServiceID");

                b.ToTable("ServicesAfterDeploy", "dbo");
            }

            /// <summary>
            /// Warning rows are keyed by a client-generated Guid and indexed by AlertID for
            /// grouping by alert.
            /// </summary>
            internal void ConfigureWarningFromPanther(EntityTypeBuilder b)
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("Date");

                b.Property<string>("MachineName");

                b.Property<string>("ProcessName");

                b.Property<Guid>("AlertID");

                b.Property<string>("Message");

                b.Property<string>("Source");

                b.HasKey("ID");

                b.HasIndex("AlertID");

                b.ToTable("WarningFromPanthers", "dbo");
            }

            /// <summary>
            /// Each deploy attempt gets its own row; FinishDate stays NULL while unfinished, and
            /// Success is a non-nullable bit.
            /// </summary>
            internal void ConfigureServiceDeployLog(EntityTypeBuilder b)
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("CreationDate");

                b.Property<DateTime?>("FinishDate");

                b.Property<string>("ConfigMd5");

                b.Property<bool>("Success");

                b.Property<string>("DeployedMachinesId");

                b.Property<string>("MachineName");

                b.Property<Guid>("PantherServiceID");

                b.Property<string>("Output");

                b.Property<string>("ProcessName");

                b.Property<string>("Result");

                b.Property<string>("UserId");

                b.Property<string>("Version");

                b.HasKey("ID");

                b.HasIndex("PantherServiceID");

                b.ToTable("ServiceDeployLogs", "dbo");
            }

            /// <summary>
            /// Snapshots store an arbitrary byte payload with its type code and date; there is no
            /// secondary index, so lookups other than by ID scan the table.
            /// </summary>
            internal void ConfigureDiagnosticSnapshot(EntityTypeBuilder b)
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("Date");

                b.Property<int>("DataType");

                // byte[] with no length maps to a nullable varbinary(max).
                b.Property<byte[]>("Data");

                b.HasKey("ID");

                b.ToTable("DiagnosticSnapshots", "dbo");
            }
        }
    }
}
