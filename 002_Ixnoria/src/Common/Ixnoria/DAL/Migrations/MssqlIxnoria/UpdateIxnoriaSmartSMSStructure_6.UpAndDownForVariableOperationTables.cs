/*
 * Adds five tables for operation locations through Entity Framework Core migrations. Up creates
 * two full-record tables with audit, life-cycle and unit columns (d_variableOperationLocation and
 * z_userOperationLocation), two r_ tables keyed by a location id, and x_userOperationLocation,
 * which pairs a user account with a device. Down drops the same five tables in the same order. No
 * foreign keys are declared between them, so drop order does not matter and the r_ and x_ tables
 * are not tied to the location tables by any constraint here. The DbContext attribute binds the
 * migration to MssqlIxnoriaContext; the Migration attribute id sets where it runs in the migration
 * chain.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is marked ValueGeneratedOnAdd, so inserts may leave it out and the database
            // or EF supplies it. deviceId, unitId, revisionId, setDeviceId and versionId are
            // non-nullable with no default, so every insert must give them. latitude and longitude
            // use plain decimal with no precision or scale.
            migrationBuilder.CreateTable(
                name: "d_variableOperationLocation",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uuid", nullable: false)
                        .ValueGeneratedOnAdd(),
                    code = b.Property<string>(type: "varchar(25)", nullable: true),
                    createDateTime = b.Property<DateTime>(type: "timestamp", nullable: false),
                    creatorPersonNumber = b.Property<string>(type: "varchar(25)", nullable: true),
                    description = b.Property<string>(type: "varchar(250)", nullable: true),
                    deviceCode = b.Property<string>(type: "varchar(25)", nullable: true),
                    deviceId = b.Property<Guid>(type: "uuid", nullable: false),
                    displayName = b.Property<string>(type: "varchar(100)", nullable: true),
                    isDeleted = b.Property<bool>(type: "bool", nullable: false),
                    latitude = b.Property<decimal>(type: "decimal", nullable: true),
                    lifeCycleChanged = b.Property<DateTime>(type: "timestamp", nullable: false),
                    lifeCycleState = b.Property<string>(type: "varchar(15)", nullable: true),
                    longitude = b.Property<decimal>(type: "decimal", nullable: true),
                    owner = b.Property<string>(type: "varchar(50)", nullable: true),
                    responsible = b.Property<string>(type: "varchar(50)", nullable: true),
                    revisionId = b.Property<Guid>(type: "uuid", nullable: false),
                    setDeviceId = b.Property<long>(type: "bigint", nullable: false),
                    smppSubmitsPerDay = b.Property<int>(type: "int", nullable: true),
                    status = b.Property<string>(type: "varchar(15)", nullable: true),
                    test = b.Property<bool>(type: "bool", nullable: true),
                    unitCode = b.Property<string>(type: "varchar(25)", nullable: true),
                    unitId = b.Property<Guid>(type: "uuid", nullable: false),
                    unitName = b.Property<string>(type: "varchar(109)", nullable: true),
                    versionId = b.Property<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    // The primary key is the generated id, so each row has one stable identity
                    // apart from its revision.
                    b.PrimaryKey("PK_d_variableOperationLocation", x => x.id);
                    // This alternate key makes revisionId unique across the table, so two rows can
                    // never share a revision. EF can also use it as a principal key that other
                    // entities reference.
                    b.UniqueConstraint("AK_d_variableOperationLocation_revisionId", x => x.revisionId);
                });

            // Every column is non-nullable. An insert that leaves out any string, including
            // script, which holds up to 5000 characters, or either customer-data filter, which
            // holds up to 1000, fails.
            migrationBuilder.CreateTable(
                name: "r_variableRuleRaport",
                columns: b => new
                {
                    variableOperationLocationId = b.Property<Guid>(type: "uuid", nullable: false),
                    endDate = b.Property<DateTime>(type: "timestamp", nullable: false),
                    excludeCustomerData = b.Property<string>(type: "varchar(1000)", nullable: false),
                    fileType = b.Property<string>(type: "varchar(100)", nullable: false),
                    includeCustomerData = b.Property<string>(type: "varchar(1000)", nullable: false),
                    name = b.Property<string>(type: "varchar(100)", nullable: false),
                    operationEmail = b.Property<string>(type: "varchar(500)", nullable: false),
                    script = b.Property<string>(type: "varchar(5000)", nullable: false),
                    title = b.Property<string>(type: "varchar(100)", nullable: false)
                },
                constraints: b =>
                {
                    // The location id on its own is the primary key, so each location holds at
                    // most one report row. A second insert for the same id is rejected rather than
                    // added.
                    b.PrimaryKey("PK_r_variableRuleRaport", x => x.variableOperationLocationId);
                });

            // Holds transfer settings for each location. The raw password and key-password columns
            // are nullable, but their ProtectedTxt counterparts are not, so a row must always
            // carry those two protected values. The private key file and its protected text may
            // both be null. sshUsername, localLocation and remoteLocation are required.
            migrationBuilder.CreateTable(
                name: "r_variableSendFileToExternalStorage",
                columns: b => new
                {
                    variableOperationLocationId = b.Property<Guid>(type: "uuid", nullable: false),
                    localLocation = b.Property<string>(type: "varchar(250)", nullable: false),
                    remoteLocation = b.Property<string>(type: "varchar(250)", nullable: false),
                    sshKeyPasswd = b.Property<string>(type: "varchar(255)", nullable: true),
                    sshKeyPasswdProtectedTxt = b.Property<string>(type: "varchar(500)", nullable: false),
                    sshPassword = b.Property<string>(type: "varchar(100)", nullable: true),
                    sshPasswordProtectedTxt = b.Property<string>(type: "varchar(500)", nullable: false),
                    sshPrivateKeyFile = b.Property<string>(type: "varchar(300)", nullable: true),
                    sshPrivateKeyProtectedTxt = b.Property<string>(type: "varchar(500)", nullable: true),
                    sshUsername = b.Property<string>(type: "varchar(100)", nullable: false)
                },
                constraints: b =>
                {
                    // As with the report table, keying on the location id allows one
                    // storage-transfer row for each location.
                    b.PrimaryKey("PK_r_variableSendFileToExternalStorage", x => x.variableOperationLocationId);
                });

            // Unlike the other tables that have an id column, this id has no ValueGeneratedOnAdd,
            // so the caller must supply the Guid on each insert.
            migrationBuilder.CreateTable(
                name: "x_userOperationLocation",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uuid", nullable: false),
                    setUserAccountId = b.Property<Guid>(type: "uuid", nullable: false),
                    setDeviceId = b.Property<Guid>(type: "uuid", nullable: false)
                },
                constraints: b =>
                {
                    // The caller-supplied id is the primary key.
                    b.PrimaryKey("PK_x_userOperationLocation", x => x.id);
                    // The composite alternate key lets a given user account and device pair appear
                    // only once. For example, inserting the same setUserAccountId and setDeviceId
                    // under a new id is rejected.
                    b.UniqueConstraint("AK_x_userOperationLocation_setUserAccountId_setDeviceId", x => new { x.setUserAccountId, x.setDeviceId });
                    // This second alternate key covers the same id column as the primary key, so
                    // it adds no extra uniqueness rule beyond what the primary key already
                    // enforces.
                    b.UniqueConstraint("AK_x_userOperationLocation_id", x => x.id);
                });

            // Has the same audit, geo and unit columns as d_variableOperationLocation, but without
            // the device columns. It adds a required smallint roleCode instead. The id is again
            // generated on add.
            migrationBuilder.CreateTable(
                name: "z_userOperationLocation",
                columns: b => new
                {
                    id = b.Property<Guid>(type: "uuid", nullable: false)
                        .ValueGeneratedOnAdd(),
                    code = b.Property<string>(type: "varchar(25)", nullable: true),
                    createDateTime = b.Property<DateTime>(type: "timestamp", nullable: false),
                    creatorPersonNumber = b.Property<string>(type: "varchar(25)", nullable: true),
                    description = b.Property<string>(type: "varchar(250)", nullable: true),
                    displayName = b.Property<string>(type: "varchar(100)", nullable: true),
                    isDeleted = b.Property<bool>(type: "bool", nullable: false),
                    latitude = b.Property<decimal>(type: "decimal", nullable: true),
                    lifeCycleChanged = b.Property<DateTime>(type: "timestamp", nullable: false),
                    lifeCycleState = b.Property<string>(type: "varchar(15)", nullable: true),
                    longitude = b.Property<decimal>(type: "decimal", nullable: true),
                    owner = b.Property<string>(type: "varchar(50)", nullable: true),
                    responsible = b.Property<string>(type: "varchar(50)", nullable: true),
                    revisionId = b.Property<Guid>(type: "uuid", nullable: false),
                    roleCode = b.Property<short>(type: "smallint", nullable: false),
                    smppSubmitsPerDay = b.Property<int>(type: "int", nullable: true),
                    status = b.Property<string>(type: "varchar(15)", nullable: true),
                    test = b.Property<bool>(type: "bool", nullable: true),
                    unitCode = b.Property<string>(type: "varchar(25)", nullable: true),
                    unitId = b.Property<Guid>(type: "uuid", nullable: false),
                    unitName = b.Property<string>(type: "varchar(109)", nullable: true),
                    versionId = b.Property<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    // Keyed by the generated id, following the same layout as
                    // d_variableOperationLocation.
                    b.PrimaryKey("PK_z_userOperationLocation", x => x.id);
                    // Makes revisionId unique here too, so revision values cannot repeat within
                    // this table.
                    b.UniqueConstraint("AK_z_userOperationLocation_revisionId", x => x.revisionId);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up by dropping each created table, which deletes all rows they hold.
            // With no foreign keys between these tables, this order works.
            migrationBuilder.DropTable(
                name: "d_variableOperationLocation");

            // Drops the report table and the one row for each location it holds.
            migrationBuilder.DropTable(
                name: "r_variableRuleRaport");

            // Drops the storage-transfer table, along with the stored username, paths and
            // protected credential text.
            migrationBuilder.DropTable(
                name: "r_variableSendFileToExternalStorage");

            // Drops the user-device pairing table with both of its alternate keys.
            migrationBuilder.DropTable(
                name: "x_userOperationLocation");

            // This is the last table dropped. When it finishes, the schema is back to its state
            // before this migration, apart from the data that was removed.
            migrationBuilder.DropTable(
                name: "z_userOperationLocation");
        }
    }
}
