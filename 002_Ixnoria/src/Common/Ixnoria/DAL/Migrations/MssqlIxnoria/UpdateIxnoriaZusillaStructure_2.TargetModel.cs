/*
 * Describes to EF Core the database shape reached by this migration as twelve entity types, each
 * named by its table string rather than a CLR class and mapped to a table in the dbo, Session or
 * Views schema. EF Core diffs the next migration against this model instead of the live context,
 * so each column, key, index and store type here sets that baseline. Int keys are SQL Server
 * identity columns and Guid keys get their values from EF Core on add. Columns such as KfzId are
 * indexed, but no relationships are configured between the entities.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230413104826_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <summary>
        /// Only describes the model; it runs no SQL, so editing an entry here changes the baseline
        /// for the next migration but leaves the database as it is.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("KfzSchedulerTasks", b =>
                {
                    // The identity annotation lets SQL Server number rows 1, 2, 3 on successive
                    // inserts; EF Core leaves Id out of the INSERT while it still holds 0.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("IsTaskActive");

                    b.Property<int>("KfzId");

                    // Required with max length 20 maps to nvarchar(20) NOT NULL, so a null name or
                    // a 21-character name fails at SaveChanges.
                    b.Property<string>("TaskName")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    // A non-unique index, so one KfzId can appear on many task rows.
                    b.HasIndex("KfzId");

                    b.ToTable("KfzSchedulerTasks", "dbo");
                });

            modelBuilder.Entity("KfzSchedulerTasksExecutionStatuses", b =>
                {
                    // This timestamp is also the primary key, so two status rows with the same
                    // datetime2 value cannot both be stored; the second insert fails with a key
                    // violation.
                    b.Property<DateTime>("ExecutedDateTime")
                        .HasColumnType("datetime2");

                    // With no HasColumnType this takes EF Core's SQL Server default for DateTime,
                    // which is also datetime2.
                    b.Property<DateTime>("LastExecutionTryDateTime");

                    b.Property<bool>("WasExecutionFatalFault");

                    b.HasKey("ExecutedDateTime");

                    b.ToTable("KfzSchedulerTasksExecutionStatuses", "dbo");
                });

            modelBuilder.Entity("KfzWeeklyExecutionTimes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    // DateTime? gives a NULL-able column, while the plain DateTime StartTime below
                    // is NOT NULL.
                    b.Property<DateTime?>("LastExecutionDateTime");

                    b.Property<DateTime>("StartTime");

                    b.Property<DateTime?>("TermToNextExecutionDateTime");

                    // Four decimal places: 2.5 is stored as 2.5000 and 0.12345 rounds to 0.1235,
                    // with at most 14 digits before the point.
                    b.Property<decimal>("TryMinTimeInMin")
                        .HasColumnType("decimal(18,4)");

                    b.Property<int>("KfzSchedulerTaskId");

                    b.Property<int>("TryCount");

                    b.HasKey("Id");

                    // The index backs lookups of execution times by task id; nothing here ties the
                    // value to an existing KfzSchedulerTasks row.
                    b.HasIndex("KfzSchedulerTaskId");

                    b.ToTable("KfzWeeklyExecutionTimes", "dbo");
                });

            modelBuilder.Entity("KfzDailyExecutionTimes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("ExecutionStartTime");

                    b.Property<DateTime>("ExecutionEndTime");

                    // Same decimal(18,4) rule as the weekly table, so both tables hold try
                    // intervals with the same precision.
                    b.Property<decimal>("TryMinTimeInMin")
                        .HasColumnType("decimal(18,4)");

                    b.Property<int>("KfzSchedulerTaskId");

                    b.HasKey("Id");

                    b.HasIndex("KfzSchedulerTaskId");

                    b.ToTable("KfzDailyExecutionTimes", "dbo");
                });

            modelBuilder.Entity("SchedulerDailyAggregates", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Because of ValueGeneratedOnAdd plus a database default of 0, EF Core leaves
                    // Items out of an INSERT when it still holds the CLR default 0, and SQL Server
                    // fills in 0. A value such as 7 is sent explicitly.
                    b.Property<int>("Items")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("LastExecutionDateTime");

                    b.Property<DateTime>("LastExecutionTryDateTime");

                    b.Property<DateTime?>("UpdatedAt");

                    b.Property<int>("KfzId");

                    // Same default rule as Items: a new row saved with UpdatesCount 0 gets the
                    // column default, and any nonzero count is written as given.
                    b.Property<int>("UpdatesCount")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // With no length or IsRequired, Status maps to nullable nvarchar(max). The
                    // other unconfigured string columns below follow the same rule.
                    b.Property<string>("Status");

                    b.Property<decimal>("ZusillaPosSingleCallPriceToDisplay")
                        .HasColumnType("decimal(18,4)");

                    b.HasKey("Id");

                    b.HasIndex("KfzId");

                    b.ToTable("SchedulerDailyAggregates", "dbo");
                });

            modelBuilder.Entity("UserDepartments", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DepartmentId");

                    b.Property<int>("SortOrder");

                    b.Property<int>("ParentId");

                    b.Property<int>("Level");

                    b.Property<int>("Code")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("UserDepartments", "dbo");
                });

            modelBuilder.Entity("ZusillaContactLogHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LogStatus");

                    b.Property<int>("LogType");

                    // Optional and capped at 10 characters, so a null value is accepted but an
                    // 11-character value is not.
                    b.Property<string>("SessionCodeData")
                        .HasMaxLength(10);

                    // Required with a 100-character cap. No index is declared on this column.
                    b.Property<string>("UniqueTransactionId")
                        .IsRequired()
                        .HasMaxLength(100);

                    // Nullable, with an 11-character cap.
                    b.Property<string>("ZusillaCallId")
                        .HasMaxLength(11);

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("ZusillaContactLogHistory", "dbo");
                });

            modelBuilder.Entity("ZusillaContactsRecords", b =>
                {
                    // With no identity annotation, EF Core creates the Guid on the client when the
                    // entity is added, so the key is known before SaveChanges.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ImportDate");

                    b.Property<int>("RecordTotalCount");

                    // byte[] maps to nullable varbinary(max), so the payload size has no cap in
                    // the model.
                    b.Property<byte[]>("Payload");

                    b.HasKey("Id");

                    // The Session schema groups the Guid-keyed import tables, separate from the
                    // dbo scheduler tables.
                    b.ToTable("ZusillaContactsRecords", "Session");
                });

            modelBuilder.Entity("ZusillaContactsResults", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ImportDate");

                    // int? keeps ResultCode nullable, so a result row can be stored before any
                    // code is known.
                    b.Property<int?>("ResultCode");

                    b.Property<string>("ZusillaTransactionId");

                    b.Property<Guid>("ZusillaContactsRecordsId");

                    b.Property<string>("MobileAppUserId");

                    b.HasKey("Id");

                    // The index speeds fetching all results for one ZusillaContactsRecords row.
                    b.HasIndex("ZusillaContactsRecordsId");

                    b.ToTable("ZusillaContactsResults", "Session");
                });

            modelBuilder.Entity("Vw_ZusillaCallbackDetails", b =>
                {
                    // EF Core needs a key on every entity, so this entity takes the same
                    // client-generated Guid key as the Session tables.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("NazwaFirmy");

                    b.Property<string>("NazwaKontaktu");

                    b.Property<string>("TelefonKontaktu");

                    b.Property<DateTime>("ImportDate");

                    b.Property<DateTime>("TransactionDate");

                    b.Property<DateTime?>("CallbackDateTime");

                    b.Property<DateTime?>("LastModifiedDate");

                    b.Property<string>("ZusillaTransactionId");

                    b.Property<bool>("IsApplied");

                    b.Property<string>("ActionCode");

                    b.Property<string>("ActionDescription");

                    b.Property<string>("PositionReferenceId");

                    b.Property<Guid>("ZusillaContactsRecordsId");

                    b.Property<string>("FirmaReferenceId");

                    b.Property<string>("KontaktReferenceId");

                    b.Property<string>("TransactionDateString");

                    b.Property<string>("StatusCode");

                    b.HasKey("Id");

                    b.HasIndex("ZusillaContactsRecordsId");

                    // ToTable maps this entity to a table in the Views schema, so migrations
                    // handle it like any other table.
                    b.ToTable("Vw_ZusillaCallbackDetails", "Views");
                });

            modelBuilder.Entity("ZusillaRegistry", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ImportDate");

                    b.Property<string>("KodKhFirma");

                    b.Property<string>("Zusilla_CallId");

                    // The column is a non-nullable Guid, so every registry row needs a value, and
                    // the index below serves lookups by it.
                    b.Property<Guid>("Id_KhUser");

                    b.Property<string>("KodKhKontakt");

                    b.Property<string>("Zusilla_Status");

                    b.HasKey("Id");

                    b.HasIndex("Id_KhUser");

                    b.ToTable("ZusillaRegistry", "Session");
                });

            modelBuilder.Entity("ZusillaCallbacks", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ImportDate");

                    // Nullable, so a callback row can exist before any work start time is set.
                    b.Property<DateTime?>("CallbackWorkStart");

                    b.Property<string>("ZusillaTransactionId");

                    b.Property<bool>("IsApplied");

                    b.Property<string>("ActionCode");

                    b.Property<string>("PositionReferenceId");

                    b.Property<Guid>("ZusillaContactsRecordsId");

                    b.Property<string>("FirmaReferenceId");

                    b.Property<string>("TelIndexRef");

                    b.Property<string>("IndexRef");

                    // Unbounded nvarchar(max), so the imported JSON text is stored without a
                    // length limit.
                    b.Property<string>("ImportJson");

                    b.Property<string>("BtnResult");

                    b.HasKey("Id");

                    // Same index as in ZusillaContactsResults, so callbacks can be looked up by
                    // the contacts record they belong to.
                    b.HasIndex("ZusillaContactsRecordsId");

                    b.ToTable("ZusillaCallbacks", "Session");
                });
        }
    }
}
