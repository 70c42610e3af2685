/*
 * Creates three SQL Server tables for phone-number mappings and virtual devices, with the indexes
 * on their foreign-key columns, and removes them again on rollback. Up builds VirtualDevices
 * before VirtualDevicesRelations, because the relations table holds a foreign key to it. Down
 * drops them in the reverse order. PhoneNumberToIDs has no foreign keys, so its position in either
 * method doesn't matter. The attributes bind the migration to MssqlIxnoriaContext and give it the
 * identifier that Entity Framework records once the migration has been applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// Applies the schema change; each call here is one schema step, and Down must undo all of
        /// them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Stands alone with no foreign keys, so the database doesn't check the values in
            // CustomerID, HostID, UserId, VirtualDeviceId or referenceId. When an insert omits
            // CreatedUtc, the server fills it with sysdatetimeoffset().
            migrationBuilder.CreateTable(
                name: "PhoneNumberToIDs",
                columns: b => new
                {
                    guid = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CustomerID = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    HostID = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    InboundNumber = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedUtc = b.Column<DateTimeOffset>(type: "datetimeoffset", nullable: false, defaultValueSql: "sysdatetimeoffset()"),
                    CreatedBy = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedUtc = b.Column<DateTimeOffset?>(type: "datetimeoffset", nullable: true),
                    ModifiedBy = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    sourceHostID = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    UserId = b.Column<Guid?>(type: "uniqueidentifier", nullable: true),
                    VirtualDeviceId = b.Column<Guid?>(type: "uniqueidentifier", nullable: true),
                    ReceiveSMS = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Is_deleted = b.Column<bool>(type: "BIT", nullable: false),
                    referenceId = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The client must supply guid, since the column has no default value.
                    table.PrimaryKey("PK_PhoneNumberToIDs", x => x.guid);
                });

            // The identity seed and step of 1, 1 number the rows 1, 2, 3 and so on. The columns
            // capped at nvarchar(450) can serve as index keys in SQL Server, unlike the
            // nvarchar(max) columns.
            migrationBuilder.CreateTable(
                name: "VirtualDevices",
                columns: b => new
                {
                    Id = b.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    createdAt = b.Column<DateTime>(type: "datetime2", nullable: false),
                    TenantId = b.Column<int>(type: "int", nullable: false),
                    LayoutName = b.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    DeviceHubAddress = b.Column<string>(type: "nvarchar(max)", nullable: false),
                    DeviceClassName = b.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    ReceiveSourceId = b.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    SendDestinationId = b.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsEnabled = b.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the int that VirtualDevicesRelations.VirtualDeviceId points to.
                    table.PrimaryKey("PK_VirtualDevices", x => x.Id);
                    // With NoAction, deleting a tenant that still owns virtual devices fails
                    // instead of cascading to them.
                    table.ForeignKey(
                        name: "FK_VirtualDevices_Tenants_TenantId",
                        column: x => x.TenantId,
                        principalTable: "Tenants",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // This table must be created after VirtualDevices, because one of its foreign keys
            // targets that table.
            migrationBuilder.CreateTable(
                name: "VirtualDevicesRelations",
                columns: b => new
                {
                    id = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    createdAt = b.Column<DateTime>(type: "datetime2", nullable: false),
                    VirtualDeviceId = b.Column<int>(type: "int", nullable: false),
                    UserId = b.Column<int>(type: "int", nullable: true),
                    HostId = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Neither the id column nor createdAt has a server default, so inserts must
                    // supply both.
                    table.PrimaryKey("PK_VirtualDevicesRelations", x => x.id);
                    // UserId may be null. SQL Server doesn't check a null foreign key, so a
                    // relation can exist without a user. No onDelete is given here, so the
                    // builder's default applies.
                    table.ForeignKey(
                        name: "FK_VirtualDevicesRelations_Users_UserId",
                        column: x => x.UserId,
                        principalTable: "Users",
                        principalColumn: "Id");
                    // With NoAction, a virtual device can't be deleted while relations still
                    // reference it.
                    table.ForeignKey(
                        name: "FK_VirtualDevicesRelations_VirtualDevices_VirtualDeviceId",
                        column: x => x.VirtualDeviceId,
                        principalTable: "VirtualDevices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // Entity Framework indexes each foreign-key column so that joins and the checks made
            // on parent deletes can seek instead of scan.
            migrationBuilder.CreateIndex(
                name: "IX_VirtualDevices_TenantId",
                table: "VirtualDevices",
                column: "TenantId");

            // Rows with a null UserId are stored in this index as well.
            migrationBuilder.CreateIndex(
                name: "IX_VirtualDevicesRelations_UserId",
                table: "VirtualDevicesRelations",
                column: "UserId");

            // Supports lookups of every relation that belongs to one virtual device.
            migrationBuilder.CreateIndex(
                name: "IX_VirtualDevicesRelations_VirtualDeviceId",
                table: "VirtualDevicesRelations",
                column: "VirtualDeviceId");
        }

        /// <summary>
        /// Reverses Up. Dropping a table also drops its indexes and constraints.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table is independent of the other two, so it can be dropped first.
            migrationBuilder.DropTable(
                name: "PhoneNumberToIDs");

            // Dropped before VirtualDevices, because its foreign key would block dropping the
            // table it references.
            migrationBuilder.DropTable(
                name: "VirtualDevicesRelations");

            // Dropping this table also removes its foreign key to Tenants. The Tenants table
            // itself is left untouched.
            migrationBuilder.DropTable(
                name: "VirtualDevices");
        }
    }
}
