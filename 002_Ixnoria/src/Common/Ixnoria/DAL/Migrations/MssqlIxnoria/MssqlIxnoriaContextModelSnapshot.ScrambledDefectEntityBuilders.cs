/*
 * Records, for EF Core migrations, how seven entity types map to database tables. Each method of
 * the nested builder takes an EntityTypeBuilder and declares that entity's properties with their
 * store column types, its key, any indexes, and its table and schema. The methods share no state
 * and do not call one another, so the order in which they run does not change the resulting model.
 * Store types are written as literal strings, so editing one here changes what the next migration
 * diff compares against rather than altering the database itself. Properties without HasColumnName
 * keep their property name as the column name.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    internal partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        private sealed partial class pg
        {
            /// <summary>
            /// Configures the DefectType table in the defects schema, with an integer key that the
            /// database fills in as an identity column on insert.
            /// </summary>
            internal void acvl(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("NUMBER(10)")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // IsRequired maps Description to a NOT NULL column, and NCLOB stores text without
                // a fixed length limit.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnName("DESCRIPTION")
                    .HasColumnType("NCLOB");

                // RAW(8) stores the required byte array in at most eight bytes.
                b.Property<byte[]>("Rowversion")
                    .IsRequired()
                    .HasColumnName("ROWVERSION")
                    .HasColumnType("RAW(8)");

                // ModifiedAt is stored in the column MODIFIED_DATE rather than in a column named
                // after the property.
                b.Property<DateTime>("ModifiedAt")
                    .HasColumnName("MODIFIED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.HasKey("Id");

                b.ToTable("DefectType", "defects");
            }

            /// <summary>
            /// Configures the Defect table with a Guid key stored as 36 characters of text, which
            /// is the hyphenated form of a Guid: 32 hex digits plus 4 hyphens.
            /// </summary>
            internal void acvm(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd on a Guid key lets EF Core assign a new value when an entity
                // is added without one.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnName("DEFECT_DESCRIPTION")
                    .HasColumnType("NVARCHAR2(2000)");

                b.Property<DateTime>("ReportedAt")
                    .HasColumnName("REPORTED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<Guid>("DefectTypeId")
                    .HasColumnName("LAST_UPDATED_DATE")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                // NUMBER(10) holds every int, since the largest int, 2147483647, has ten digits.
                b.Property<int>("Severity")
                    .HasColumnName("SEVERITY")
                    .HasColumnType("NUMBER(10)");

                b.Property<string>("ReportedBy")
                    .IsRequired()
                    .HasColumnName("REPORTED_BY")
                    .HasColumnType("NCLOB");

                b.HasKey("Id");

                b.ToTable("Defect", "defects");
            }

            /// <summary>
            /// Configures DefectPriority with the same database-generated identity key as
            /// DefectType, but with both string columns optional.
            /// </summary>
            internal void acvn(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("NUMBER(10)")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // Nullable reference types are disabled and the property is not marked required,
                // so Name and PriorityName may be null.
                b.Property<string>("Name")
                    .HasColumnType("NCLOB");

                b.Property<string>("PriorityName")
                    .HasColumnType("NCLOB");

                b.HasKey("Id");

                b.ToTable("DefectPriority", "defects");
            }

            /// <summary>
            /// Configures DefectAssignment in the dbo schema, unlike the three tables above, which
            /// are in the defects schema.
            /// </summary>
            internal void acvo(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("CREATED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                // DATE rather than TIMESTAMP(6), so UpdatedAt is not stored with the six
                // fractional-second digits that CreatedAt keeps in the same row.
                b.Property<DateTime>("UpdatedAt")
                    .HasColumnType("DATE");

                b.Property<int>("DefectId")
                    .HasColumnType("NUMBER(10)");

                b.Property<string>("RegistrationNumber")
                    .IsRequired()
                    .HasColumnType("NCLOB");

                b.Property<string>("VendorName")
                    .HasColumnType("NCLOB");

                b.Property<Guid>("RegistrationNumberId")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.HasKey("Id");

                // This is a non-unique index, so many assignments may share one
                // RegistrationNumberId.
                b.HasIndex("RegistrationNumberId");

                b.ToTable("DefectAssignment", "dbo");
            }

            internal void acvp(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                // NUMBER(19,5) keeps five digits after the point and fourteen before it, so
                // 12345678901234.12345 fits but a value with a fifteenth integer digit does not.
                b.Property<decimal>("KmMax")
                    .HasColumnType("NUMBER(19,5)");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("CREATED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<Guid>("RegistrationNumberId")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<int>("ServiceType")
                    .HasColumnType("NUMBER(10)");

                b.HasKey("Id");

                b.HasIndex("RegistrationNumberId");

                b.ToTable("OperationalEvent", "dbo");
            }

            /// <summary>
            /// Configures OperationalEventDefinition, whose Version must be unique across all rows.
            /// </summary>
            internal void acvq(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("CREATED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<string>("Title")
                    .IsRequired()
                    .HasColumnType("NCLOB");

                b.Property<string>("Version")
                    .IsRequired()
                    .HasColumnType("NVARCHAR2(50)");

                b.HasKey("Id");

                // The database rejects inserting or updating a row to a Version that another row
                // already has.
                b.HasIndex("Version")
                    .IsUnique();

                b.ToTable("OperationalEventDefinition", "dbo");
            }

            /// <summary>
            /// Configures Priority, where DefectPriorityId and NotificationId each get their own
            /// separate non-unique index.
            /// </summary>
            internal void acvr(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("CREATED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<Guid>("DefectPriorityId")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<int>("Level")
                    .HasColumnType("NUMBER(10)");

                b.Property<Guid>("NotificationId")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<int>("Weight")
                    .HasColumnType("NUMBER(10)");

                b.HasKey("Id");

                b.HasIndex("DefectPriorityId");

                b.HasIndex("NotificationId");

                b.ToTable("Priority", "dbo");
            }

            internal void acvs(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("CREATED_DATE")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<DateTime>("UpdatedAt")
                    .HasColumnType("TIMESTAMP(6)");

                b.Property<string>("OwnerType")
                    .IsRequired()
                    .HasColumnType("NCLOB");

                b.Property<string>("BeforeUpdateData")
                    .HasColumnType("NCLOB");

                // Guid? makes this column nullable, so a notification may exist without a
                // registration number.
                b.Property<Guid?>("RegistrationNumberId")
                    .HasColumnType("VARCHAR2(36 BYTE)");

                b.Property<string>("Serial")
                    .IsRequired()
                    .HasColumnType("NCLOB");

                // A short fits NUMBER(5), because its range of -32768 to 32767 needs at most five
                // digits.
                b.Property<short>("Signal")
                    .HasColumnType("NUMBER(5)");

                b.HasKey("Id");

                b.HasIndex("RegistrationNumberId");

                b.ToTable("Notification", "dbo");
            }
        }
    }
}
