/*
 * Creates three SQL Server tables for smart SMS voyage schedules, tours and voyages, and removes
 * them again on rollback. Voyages is the only table tied to another: its nullable tour id carries
 * a foreign key to tours plus a non-unique index, so tours must exist before voyages is created
 * and must be dropped after it. The private static builders each configure properties, a key,
 * optional indexes and a table mapping on an EntityTypeBuilder passed in by the caller.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20230802075739_UpdateIxnoriaSmartSMSStructure_4")]
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table holds tour and route ids only as plain columns with no foreign key. The
            // database does not check that ixnoria_tour_id points at an existing tour, so any such
            // check has to happen in application code.
            migrationBuilder.CreateTable(
                name: "ixnoria_smart_sms_voyages_schedule",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None),
                    date = b.Property<DateTime>(type: "datetime2", nullable: false),
                    ixnoria_code = b.Property<string>(type: "nvarchar(max)", nullable: false),
                    ixnoria_tour_id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ixnoria_route_id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ixnoriaBusTripVariant = b.Property<int>(type: "int", nullable: false),
                    busTripCombinationCode = b.Property<int>(type: "int", nullable: false),
                    _ixnoria_schedule_created_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    _ixnoria_schedule_updated_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    busTripTimesMask = b.Property<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    // The Guid id has no identity and no database default (strategy None), so each
                    // insert must carry its own id, and the primary key rejects a second row with
                    // the same one.
                    table.PrimaryKey("PK_ixnoria_smart_sms_voyages_schedule", x => x.id);
                });

            // Tours is created before voyages so that the foreign key on
            // voyages.ixnoriaSmartSMSTourId has an existing principal table to reference.
            migrationBuilder.CreateTable(
                name: "ixnoria_smart_sms_tours",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None),
                    active = b.Property<bool>(type: "bit", nullable: false),
                    _ixnoria_lastUpdatedAt = b.Property<DateTime>(type: "datetime2", nullable: false),
                    _ixnoria_tour_created_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    _ixnoria_tour_updated_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    priority = b.Property<int>(type: "int", nullable: false),
                    tenantSettingsId = b.Property<int>(type: "int", nullable: false),
                    employee_id = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // As with the schedule table, tenantSettingsId and employee_id are stored as
                    // plain values with no foreign key, so the database accepts any number or Guid
                    // there.
                    table.PrimaryKey("PK_ixnoria_smart_sms_tours", x => x.id);
                });

            // Unlike the schedule table, ixnoria_code here has a bounded length. 560 characters
            // can take up to 1120 bytes in nvarchar. Any later change to this limit needs a column
            // alteration, and existing longer values would block it.
            migrationBuilder.CreateTable(
                name: "ixnoria_smart_sms_voyages",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None),
                    active = b.Property<bool>(type: "bit", nullable: false),
                    _ixnoria_lastUpdatedAt = b.Property<DateTime>(type: "datetime2", nullable: false),
                    _ixnoria_trip_created_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    _ixnoria_trip_updated_at = b.Property<DateTime>(type: "datetime2", nullable: false),
                    dateFrom = b.Property<DateTime>(type: "datetime2", nullable: false),
                    dateTo = b.Property<DateTime>(type: "datetime2", nullable: false),
                    ixnoria_code = b.Property<string>(type: "nvarchar(560)", nullable: false),
                    ixnoria_trip_id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ixnoria_bus_maintenance_check_id = b.Property<Guid>(nullable: true),
                    ixnoria_bus_trips_info_id = b.Property<Guid>(nullable: true),
                    ixnoria_employee_driver_id = b.Property<Guid>(nullable: true),
                    ixnoriaSmartSMSTourId = b.Property<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    // Voyages also keep trip, maintenance check, trip info and driver ids as
                    // unconstrained Guids; only the tour id below is enforced by the database.
                    table.PrimaryKey("PK_ixnoria_smart_sms_voyages", x => x.id);
                    // The column is nullable, so a voyage may have no tour, but a non-null value
                    // must match an existing tour id. No onDelete is given, so the builder's
                    // NoAction default applies and SQL Server refuses to delete a tour that any
                    // voyage still references.
                    table.ForeignKey(
                        name: "FK_ixnoria_smart_sms_voyages_ixnoria_smart_sms_tours_ixnoriaSmartSMSTourId",
                        column: x => x.ixnoriaSmartSMSTourId,
                        principalTable: "ixnoria_smart_sms_tours",
                        principalColumn: "id");
                });

            // The index is non-unique because many voyages can share one tour, and several rows
            // may hold null. It serves lookups of a tour's voyages and the check SQL Server runs
            // for referencing rows when a tour is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_smart_sms_voyages_ixnoriaSmartSMSTourId",
                table: "ixnoria_smart_sms_voyages",
                column: "ixnoriaSmartSMSTourId",
                unique: false);
        }

        /// <summary>
        /// Undoes Up. The order matters because of the single foreign key between the created
        /// tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The schedule table has no constraints tying it to the others, so it can be dropped
            // first.
            migrationBuilder.DropTable("ixnoria_smart_sms_voyages_schedule");
            // Voyages has to go before tours: dropping tours while the foreign key from voyages
            // still exists would make SQL Server reject the drop.
            migrationBuilder.DropTable("ixnoria_smart_sms_voyages");
            migrationBuilder.DropTable("ixnoria_smart_sms_tours");
        }

        /// <summary>
        /// Sets up a Guid key marked as generated on add, a DateTime property mapped to an explicit
        /// column name, and two strings that IsRequired makes non-nullable, then maps the entity to
        /// a table in a given schema.
        /// </summary>
        private static void BuildEntity1(EntityTypeBuilder b)
        {
            b.Property<Guid>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("");

            b.Property<DateTime>("")
                .HasColumnName("")
                .HasColumnType("");

            b.Property<string>("")
                .IsRequired()
                .HasColumnType("");

            b.Property<string>("")
                .IsRequired()
                .HasColumnType("");

            b.HasKey("");

            b.ToTable("", "");
        }

        private static void BuildEntity2(EntityTypeBuilder b)
        {
            // Same pattern as the builder above for the key and the DateTime, followed by a run of
            // optional values.
            b.Property<Guid>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("");

            b.Property<DateTime>("")
                .HasColumnName("")
                .HasColumnType("");

            // int? makes these five columns nullable, unlike the required string and the
            // non-nullable Guid that follow.
            b.Property<int?>("")
                .HasColumnType("");

            b.Property<int?>("")
                .HasColumnType("");

            b.Property<int?>("")
                .HasColumnType("");

            b.Property<int?>("")
                .HasColumnType("");

            b.Property<int?>("")
                .HasColumnType("");

            b.Property<string>("")
                .IsRequired()
                .HasColumnType("");

            b.Property<Guid>("")
                .HasColumnType("");

            b.HasKey("");

            b.ToTable("", "");
        }

        private static void BuildEntity3(EntityTypeBuilder b)
        {
            // The IdentityColumn strategy has SQL Server number this int key on insert. Inserting
            // an explicit value into such a column fails unless IDENTITY_INSERT is enabled for the
            // table.
            b.Property<int>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("")
                .HasAnnotation("", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("")
                .HasMaxLength(20);

            b.Property<string>("")
                .IsRequired()
                .HasColumnType("");

            // HasKey sets the primary key, and the two HasIndex calls that follow create two
            // separate single-column indexes. Both are non-unique, because neither is marked
            // unique.
            b.HasKey("");

            b.HasIndex("");

            b.HasIndex("");

            b.ToTable("", "");
        }

        private static void BuildEntity4(EntityTypeBuilder b)
        {
            // Identity int key, as in the builder above.
            b.Property<int>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("")
                .HasAnnotation("", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<bool>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            // IsRequired makes this string non-nullable. HasMaxLength records a 20-character limit
            // in the model.
            b.Property<string>("")
                .IsRequired()
                .HasColumnType("")
                .HasMaxLength(20);

            b.HasKey("");

            // One non-unique index besides the key.
            b.HasIndex("");

            b.ToTable("", "");
        }

        /// <summary>
        /// Unlike the other builders, marks no property as generated on add, so any key value comes
        /// from the code that creates the entity.
        /// </summary>
        private static void BuildEntity5(EntityTypeBuilder b)
        {
            b.Property<DateTime>("")
                .HasColumnType("");

            b.Property<DateTime>("")
                .HasColumnType("");

            b.Property<bool>("")
                .HasColumnType("");

            b.HasKey("");

            b.ToTable("", "");
        }

        private static void BuildEntity6(EntityTypeBuilder b)
        {
            // Identity int key, as in the earlier builders.
            b.Property<int>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("")
                .HasAnnotation("", SqlServerValueGenerationStrategy.IdentityColumn);

            // The two DateTime? properties map to nullable columns, while the DateTime between
            // them must always hold a value.
            b.Property<DateTime?>("")
                .HasColumnType("");

            b.Property<DateTime>("")
                .HasColumnType("");

            b.Property<DateTime?>("")
                .HasColumnType("");

            // The decimal and the two ints after it are non-nullable value types, so every row
            // needs them.
            b.Property<decimal>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            b.HasKey("");

            b.HasIndex("");

            b.ToTable("", "");
        }

        private static void BuildEntity7(EntityTypeBuilder b)
        {
            // Identity int key, the last of the builders shaped this way.
            b.Property<int>("")
                .ValueGeneratedOnAdd()
                .HasColumnType("")
                .HasAnnotation("", SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>("")
                .HasColumnType("");

            b.Property<DateTime>("")
                .HasColumnType("");

            // A required decimal next to a required int. One HasIndex call follows the key before
            // the table mapping.
            b.Property<decimal>("")
                .HasColumnType("");

            b.Property<int>("")
                .HasColumnType("");

            b.HasKey("");

            b.HasIndex("");

            b.ToTable("", "");
        }
    }
}
