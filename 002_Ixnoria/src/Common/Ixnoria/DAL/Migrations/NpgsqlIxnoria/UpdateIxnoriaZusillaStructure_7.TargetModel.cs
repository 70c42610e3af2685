/*
 * Describes, for Entity Framework Core, the database model as it stands once the
 * UpdateIxnoriaZusillaStructure_7 migration has been applied against NpgsqlIxnoriaContext. Two
 * entities are declared by string name rather than by CLR type: a sending activity and its files.
 * Each is keyed by a Guid and mapped to a table in the public schema with PostgreSQL column types.
 * File rows refer back to their activity through an indexed Guid column.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230729154040_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("ZusillaTransportSendingActivity", b =>
                {
                    // ValueGeneratedOnAdd lets EF Core supply the key when a new row is inserted
                    // without one.
                    b.Property<Guid>("ZusillaTransportSendingActivityGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Only the two DateOfCreate properties carry an explicit snake_case column
                    // name; the other columns are named by convention.
                    b.Property<DateTime>("DateOfCreate")
                        .HasColumnName("date_of_create")
                        .HasColumnType("timestamp with time zone");

                    // Nullable, unlike DateOfCreate, so an activity can exist before any internal
                    // send is recorded.
                    b.Property<DateTime?>("InternalSendDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("SendingType")
                        .HasColumnType("integer");

                    b.Property<int>("IsSendingActive")
                        .HasColumnType("integer");

                    b.Property<int>("CheckProcessedStatus")
                        .HasColumnType("integer");

                    // IsRequired makes the column NOT NULL, and the type caps it at 200
                    // characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("character varying(200)");

                    b.Property<string>("InternalSendFileSource")
                        .IsRequired()
                        .HasColumnType("character varying(200)");

                    b.HasKey("ZusillaTransportSendingActivityGuid");

                    b.ToTable("zusilla_transport_sending_activity", "public");
                });

            modelBuilder.Entity("ZusillaTransportSendingActivityFile", b =>
                {
                    b.Property<Guid>("ZusillaTransportSendingActivityFileGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("DateOfCreate")
                        .HasColumnName("date_of_create")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("DateTimeOfFileSend")
                        .HasColumnType("timestamp with time zone");

                    // This flag is stored as smallint, whereas the activity's flags use integer.
                    b.Property<short>("IsTransportAccept")
                        .HasColumnType("smallint");

                    b.Property<Guid>("ZusillaTransportSendingActivityGuid")
                        .HasColumnType("uuid");

                    // Without IsRequired, both filename columns accept null.
                    b.Property<string>("FilenameGenerated")
                        .HasColumnType("character varying(200)");

                    b.Property<string>("FilenameZusilla")
                        .HasColumnType("character varying(200)");

                    b.HasKey("ZusillaTransportSendingActivityFileGuid");

                    // Lookups of files by their activity use this index; this model declares no
                    // relationship between the two tables.
                    b.HasIndex("ZusillaTransportSendingActivityGuid");

                    b.ToTable("zusilla_transport_sending_activity_file", "public");
                });
        }
    }
}
