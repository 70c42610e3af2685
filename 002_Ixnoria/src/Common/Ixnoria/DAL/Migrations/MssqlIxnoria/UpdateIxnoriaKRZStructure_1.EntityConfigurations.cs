/*
 * An Entity Framework Core migration partial class whose five private methods each fill in an
 * entity type builder for one table in the ixnoria_readers schema. Each method sets column types,
 * marks which strings reject null, declares a Guid primary key named Id and adds any secondary
 * indexes, then names the table. The methods share no state and do not call each other, so the
 * order in which they run does not matter.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        /// <summary>
        /// Shared mapping for the FieldConfig table in schema ixnoria_readers; every Field* column
        /// is nvarchar(64), and only the two card-number fields reject null.
        /// </summary>
        private void ConfigureFieldConfig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Id is the primary key declared below, and its value is produced when the row is
            // added rather than supplied by the caller.
            b.Property<System.Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
            // Only CreationDate is renamed, to creation_date, and every entity here repeats this,
            // so raw SQL must use that name. The other columns keep their property names. SQL
            // Server datetime stores values from the year 1753 onward at about 3 ms precision.
            b.Property<System.DateTime>("CreationDate").HasColumnName("creation_date").HasColumnType("datetime");
            b.Property<System.DateTime>("UpdateDate").HasColumnType("datetime");
            b.Property<int>("CardMode").HasColumnType("int");
            b.Property<int>("ModifiedBy").HasColumnType("int");
            // GateId gets the index below, but no foreign key is declared in this mapping.
            b.Property<System.Guid>("GateId").HasColumnType("uniqueidentifier");
            b.Property<string>("FieldAddress").HasColumnType("nvarchar(64)");
            b.Property<string>("FieldCardNrDec").IsRequired(true).HasColumnType("nvarchar(64)");
            b.Property<string>("FieldCardNrHex").IsRequired(true).HasColumnType("nvarchar(64)");
            b.Property<string>("FieldCreateDate").HasColumnType("nvarchar(64)");
            b.Property<string>("FieldLongIndication").HasColumnType("nvarchar(64)");
            b.Property<string>("FieldLongPin").HasColumnType("nvarchar(64)");
            b.HasKey("Id");
            b.HasIndex("GateId");
            b.ToTable("FieldConfig", "ixnoria_readers");
        }

        /// <summary>
        /// Maps History as log entries tied to a card through CardId, which is indexed for lookups
        /// by card.
        /// </summary>
        private void ConfigureHistory(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
            b.Property<System.DateTime>("CreationDate").HasColumnName("creation_date").HasColumnType("datetime");
            b.Property<System.Guid>("CardId").HasColumnType("uniqueidentifier");
            // Log must be present and fits at most 64 characters.
            b.Property<string>("Log").IsRequired(true).HasColumnType("nvarchar(64)");
            // LogType is a smallint, so its values must lie between -32768 and 32767.
            b.Property<short>("LogType").HasColumnType("smallint");
            b.HasKey("Id");
            b.HasIndex("CardId");
            b.ToTable("History", "ixnoria_readers");
        }

        /// <summary>
        /// Maps rows that pair a History entry with a gate. HistoryId and GateId are indexed
        /// separately, not as one combined index.
        /// </summary>
        private void ConfigureHistoryCardAccess(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
            b.Property<System.DateTime>("CreationDate").HasColumnName("creation_date").HasColumnType("datetime");
            b.Property<System.Guid>("HistoryId").HasColumnType("uniqueidentifier");
            b.Property<System.Guid>("GateId").HasColumnType("uniqueidentifier");
            b.HasKey("Id");
            b.HasIndex("HistoryId");
            b.HasIndex("GateId");
            b.ToTable("HistoryCardAccess", "ixnoria_readers");
        }

        /// <summary>
        /// Maps employees, who carry an int EmployeeId and an EmployeeGuid in addition to the Guid
        /// key Id.
        /// </summary>
        private void ConfigureEmployee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
            b.Property<bool>("Active").HasColumnType("bit");
            b.Property<System.DateTime>("CreationDate").HasColumnName("creation_date").HasColumnType("datetime");
            b.Property<bool>("Delete").HasColumnType("bit");
            b.Property<System.DateTime?>("EmployeeData1Date").HasColumnType("datetime");
            b.Property<System.DateTime?>("EmployeeData2Date").HasColumnType("datetime");
            b.Property<System.DateTime?>("EmployeeDateDay").HasColumnType("datetime");
            b.Property<System.DateTime?>("EmployeePropertyDateDay").HasColumnType("datetime");
            b.Property<System.DateTime?>("EmployeeRightDatetime").HasColumnType("datetime");
            b.Property<int>("EmployeeId").HasColumnType("int");
            // Unlike FieldConfig, ModifiedBy here is nullable.
            b.Property<int?>("ModifiedBy").HasColumnType("int");
            // A bare decimal type with no precision becomes decimal(18,0) in SQL Server, so
            // fractions are not kept; a value of 38.5 would not be stored as 38.5.
            b.Property<decimal?>("Weeklyworktime").HasColumnType("decimal");
            b.Property<string>("EmployeeData1").HasColumnType("nvarchar(64)");
            b.Property<string>("EmployeeData2").HasColumnType("nvarchar(64)");
            b.Property<string>("EmployeeFullName").IsRequired(true).HasColumnType("nvarchar(64)");
            b.Property<System.Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
            b.Property<string>("EmployeeIdString").HasColumnType("nvarchar(64)");
            b.Property<int>("IdRecUnitInterface").HasColumnType("int");
            b.Property<string>("EmployeeMobile").HasColumnType("nvarchar(64)");
            b.HasKey("Id");
            // The index on EmployeeGuid is not marked unique, so two rows may share the same
            // value.
            b.HasIndex("EmployeeGuid");
            b.ToTable("Employee", "ixnoria_readers");
        }

        /// <summary>
        /// Maps schedule entries per employee. Apart from the primary key, this table has no index.
        /// </summary>
        private void ConfigureScheduleEmployee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
            b.Property<System.DateTime>("CreationDate").HasColumnName("creation_date").HasColumnType("datetime");
            // Date is the only optional column here. The three int ids must always be set.
            b.Property<System.DateTime?>("Date").HasColumnType("datetime");
            b.Property<int>("ScheduleEmployeeId").HasColumnType("int");
            b.Property<int>("ScheduleId").HasColumnType("int");
            b.Property<int>("ScheduleTypeId").HasColumnType("int");
            // ScheduleShift and Remark both reject null, so an empty remark has to be stored as a
            // string, not as null.
            b.Property<string>("ScheduleShift").IsRequired(true).HasColumnType("nvarchar(64)");
            b.Property<string>("Remark").IsRequired(true).HasColumnType("nvarchar(64)");
            b.HasKey("Id");
            b.ToTable("ScheduleEmployee", "ixnoria_readers");
        }
    }
}
