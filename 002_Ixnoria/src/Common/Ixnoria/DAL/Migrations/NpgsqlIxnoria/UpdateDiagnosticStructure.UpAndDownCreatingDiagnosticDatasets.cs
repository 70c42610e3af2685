/*
 * Defines an Entity Framework Core migration for the PostgreSQL context that creates ten
 * diagnostic tables with their primary keys, foreign keys and indexes, and removes them again. Up
 * first creates the four tables that reference no other table, then the tables whose foreign keys
 * point at them, and adds the foreign-key indexes last. Down drops every table so that each
 * referencing table goes before the table it references. The two methods mirror each other, so
 * applying Up and then reverting with Down leaves none of these ten tables behind.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230412100422_UpdateDiagnosticStructure")]
    public partial class UpdateDiagnosticStructure : Migration
    {
        /// <summary>
        /// Tables are created in dependency order. DiagnosticDatasets, DiagnosticGroups,
        /// DiagnosticModels and DiagnosticRequests declare no foreign keys, so they come first.
        /// Each later table's foreign-key constraint is created together with the table, and
        /// PostgreSQL needs the referenced table to exist by then. Moving DiagnosticSettings above
        /// DiagnosticGroups, for example, would make the migration fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Principal of Diagnostics. Every column is non-nullable and has no database default,
            // so an insert must supply all twelve values besides Id. Id uses the always-identity
            // strategy, so PostgreSQL generates it and rejects an explicit Id in a plain insert.
            // DiagnosticRequestId here is a plain int without a foreign-key constraint, so the
            // database never checks it against DiagnosticRequests.
            migrationBuilder.CreateTable(
                    name: "DiagnosticDatasets",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        ModifiedAt = table.Column<DateTime>(nullable: false),
                        DiagnosticReviewedAt = table.Column<DateTime>(nullable: false),
                        DiagnosticRequestId = table.Column<int>(nullable: false),
                        DiagnosticUserData = table.Column<string>(nullable: false),
                        Progress = table.Column<decimal>(nullable: false),
                        DiagnosticPlan = table.Column<string>(nullable: false),
                        AutotelLaborId = table.Column<int>(nullable: false),
                        AutotelEngineId = table.Column<int>(nullable: false),
                        AutotelEngineTypeId = table.Column<int>(nullable: false),
                        MotobaseDatasetFilters = table.Column<string>(nullable: false),
                        DiagnosticSettings = table.Column<int>(nullable: false)
                    },
                    constraints: table => { table.PrimaryKey("PK_DiagnosticDatasets", x => x.Id); })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Referenced by DiagnosticSettings. An insert that omits these columns gets database
            // defaults: Active is true, PathGlonassTripFileType is 0, and Skip, OttonClientId,
            // IsComputed and IsCompetitive are false. ProductionDate, Age, EngineTypeString,
            // CreatedAt and UpdatedAt are non-nullable without defaults, so they must be given.
            // The four maxLength 20 strings become character varying(20), so PostgreSQL rejects a
            // 21-character Vin.
            migrationBuilder.CreateTable(
                    name: "DiagnosticGroups",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        Active = table.Column<bool>(nullable: false, defaultValue: true),
                        Skip = table.Column<bool>(nullable: false, defaultValue: false),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        ReviewedAt = table.Column<DateTime>(nullable: true),
                        FinishedAt = table.Column<DateTime>(nullable: true),
                        ErrorAt = table.Column<DateTime>(nullable: true),
                        UpdatedAt = table.Column<DateTime>(nullable: false),
                        GagaDiagnosticId = table.Column<string>(nullable: true),
                        MechanicUserId = table.Column<string>(nullable: true),
                        SourceName = table.Column<string>(nullable: true),
                        PathGlonassTripId = table.Column<string>(nullable: true),
                        XtreemFsUuid = table.Column<string>(nullable: true),
                        PathGlonassTripFileType = table.Column<int>(nullable: false, defaultValue: 0),
                        Vin = table.Column<string>(maxLength: 20, nullable: true),
                        GagaVehicleId = table.Column<string>(maxLength: 20, nullable: true),
                        GainizationId = table.Column<string>(maxLength: 20, nullable: true),
                        SupplierCode = table.Column<string>(maxLength: 20, nullable: true),
                        OttonClientId = table.Column<bool>(nullable: false, defaultValue: false),
                        IsComputed = table.Column<bool>(nullable: false, defaultValue: false),
                        ErrorReason = table.Column<string>(nullable: true),
                        IsCompetitive = table.Column<bool>(nullable: false, defaultValue: false),
                        Year = table.Column<bool>(nullable: true),
                        Mileage = table.Column<bool>(nullable: true),
                        Brand = table.Column<bool>(nullable: true),
                        Model = table.Column<bool>(nullable: true),
                        Engine = table.Column<bool>(nullable: true),
                        ProductionDate = table.Column<long>(nullable: false),
                        Age = table.Column<long>(nullable: false),
                        LastOperatingMode = table.Column<string>(nullable: true),
                        CurrentOperationMode = table.Column<string>(nullable: true),
                        Espd = table.Column<string>(nullable: true),
                        Emissions = table.Column<string>(nullable: true),
                        Engine1 = table.Column<string>(nullable: true),
                        Transmission = table.Column<string>(nullable: true),
                        BrandName = table.Column<string>(nullable: true),
                        ModelName = table.Column<string>(nullable: true),
                        EngineTypeString = table.Column<string>(nullable: false),
                        RawJsonData = table.Column<string>(nullable: true),
                        CreatedBy = table.Column<string>(nullable: true),
                        UpdatedBy = table.Column<string>(nullable: true)
                    },
                    constraints: table => { table.PrimaryKey("PK_DiagnosticGroups", x => x.Id); })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Principal for three tables. DiagnosticLabors, OriginalUnits and DiagnosticGroup all
            // reference its Id with cascading delete, so deleting one model row also deletes its
            // labors, its units and its group row. Every column is required and none has a
            // default.
            migrationBuilder.CreateTable(
                    name: "DiagnosticModels",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        MotobaseBrandId = table.Column<int>(nullable: false),
                        GagaBrandName = table.Column<string>(nullable: false),
                        MotobaseModelId = table.Column<int>(nullable: false),
                        GagaModelName = table.Column<string>(nullable: false),
                        MotobaseEngineId = table.Column<int>(nullable: false),
                        GagaEngineType = table.Column<string>(nullable: false),
                        GagaProductionDate = table.Column<int>(nullable: false),
                        OriginalUnit = table.Column<string>(nullable: false)
                    },
                    constraints: table => { table.PrimaryKey("PK_DiagnosticModels", x => x.Id); })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            migrationBuilder.CreateTable(
                    name: "DiagnosticRequests",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        Active = table.Column<bool>(type: "boolean", nullable: false, defaultValue: true),
                        Skip = table.Column<byte>(nullable: false),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        ReviewedAt = table.Column<DateTime>(nullable: true),
                        FinishedAt = table.Column<DateTime>(nullable: true),
                        ErrorAt = table.Column<DateTime>(nullable: true),
                        UpdatedAt = table.Column<DateTime>(nullable: false),
                        CompetitionDiagnosticId = table.Column<string>(nullable: true),
                        MechanicUserId = table.Column<string>(nullable: true),
                        CreatedBy = table.Column<string>(nullable: true),
                        UpdatedBy = table.Column<string>(nullable: true)
                    },
                    constraints: table => { table.PrimaryKey("PK_DiagnosticRequests", x => x.Id); })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Middle link of a two-step cascade chain from DiagnosticDatasets down to
            // DiagnosticResultErrors. ErrorAt and RemovedAt are non-nullable here, unlike the
            // nullable ErrorAt columns of DiagnosticGroups and DiagnosticRequests, so each row
            // needs a value for both. DiagnosticDatasetId must match an existing dataset Id, or
            // the insert fails.
            migrationBuilder.CreateTable(
                    name: "Diagnostics",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        UpdatedAt = table.Column<DateTime>(nullable: false),
                        ErrorAt = table.Column<DateTime>(nullable: false),
                        RemovedAt = table.Column<DateTime>(nullable: false),
                        Active = table.Column<bool>(nullable: false, defaultValue: true),
                        Skip = table.Column<short>(nullable: false, defaultValue: false),
                        UserDataId = table.Column<int>(nullable: false),
                        LaborCount = table.Column<int>(nullable: false),
                        AgeCoeff = table.Column<int>(nullable: false),
                        VehicleAge = table.Column<int>(nullable: false),
                        CurrentOperationMode = table.Column<string>(type: "text", nullable: false),
                        EngineTypeString = table.Column<string>(type: "text", nullable: false),
                        DiagnosticDatasetId = table.Column<int>(nullable: false),
                        MotobaseDatasetAppliedFilters = table.Column<string>(nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_Diagnostics", x => x.Id);
                        // Deleting a DiagnosticDatasets row deletes all its Diagnostics rows, and
                        // each of those deletions cascades again through DiagnosticResultErrors.
                        // For example, one dataset with 3 diagnostics carrying 2 errors each
                        // removes 1 + 3 + 6 = 10 rows.
                        table.ForeignKey(
                            name: "FK_Diagnostics_DiagnosticDatasets_DiagnosticDatasetId",
                            column: x => x.DiagnosticDatasetId,
                            principalTable: "DiagnosticDatasets",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Joins a DiagnosticRequests row to a DiagnosticModels row, and all columns are
            // required. Dtc, CodeDescription and OriginalUnit are capped at 10, 11 and 14
            // characters, so an 11-character Dtc is rejected on insert. ProductionDate is a
            // timestamp here, while DiagnosticGroups stores a long and DiagnosticModels an int
            // under similar names.
            migrationBuilder.CreateTable(
                    name: "DiagnosticLabors",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        GagaDiagnosticId = table.Column<string>(nullable: false),
                        ProductionDate = table.Column<DateTime>(nullable: false),
                        VehicleId = table.Column<int>(nullable: false),
                        MotobaseVehicleId = table.Column<int>(nullable: false),
                        DiagnosticSettingsUnits = table.Column<int>(nullable: false),
                        UnknownDtcDescription = table.Column<string>(nullable: false),
                        UnknownLaborDescription = table.Column<string>(nullable: false),
                        Dtc = table.Column<string>(maxLength: 10, nullable: false),
                        CodeDescription = table.Column<string>(maxLength: 11, nullable: false),
                        OriginalUnit = table.Column<string>(maxLength: 14, nullable: false),
                        MaxPrice = table.Column<int>(nullable: false),
                        MinPrice = table.Column<int>(nullable: false),
                        DiagnosticRequestId = table.Column<int>(nullable: false),
                        DiagnosticModelId = table.Column<int>(nullable: false),
                        CreatedAt = table.Column<DateTime>(nullable: false),
                        CreatedBy = table.Column<string>(nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_DiagnosticLabors", x => x.Id);
                        // Either parent's delete removes the labor row. A labor row therefore
                        // exists only while both its model and its request exist.
                        table.ForeignKey(
                            name: "FK_DiagnosticLabors_DiagnosticModels_DiagnosticModelId",
                            column: x => x.DiagnosticModelId,
                            principalTable: "DiagnosticModels",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                        table.ForeignKey(
                            name: "FK_DiagnosticLabors_DiagnosticRequests_DiagnosticRequestId",
                            column: x => x.DiagnosticRequestId,
                            principalTable: "DiagnosticRequests",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Only DiagnosticId is required. The three descriptive columns are nullable text, so
            // an error row may carry no text at all.
            migrationBuilder.CreateTable(
                    name: "DiagnosticResultErrors",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        DiagnosticId = table.Column<int>(nullable: false),
                        ErrorType = table.Column<string>(type: "text", nullable: true),
                        TechnicalDescription = table.Column<string>(type: "text", nullable: true),
                        Description = table.Column<string>(type: "text", nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_DiagnosticResultErrors", x => x.Id);
                        // Cascade ties each error row's lifetime to its Diagnostics row, which in
                        // turn cascades from DiagnosticDatasets.
                        table.ForeignKey(
                            name: "FK_DiagnosticResultErrors_Diagnostics_DiagnosticId",
                            column: x => x.DiagnosticId,
                            principalTable: "Diagnostics",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Id is a short, which maps to smallint, so the identity can hand out at most 32767
            // positive values before inserts fail. Price is decimal(9,5): five decimal places and
            // at most four integer digits. So 1234.567891 is stored as 1234.56789, and 12345
            // overflows. IsMain is a required byte with no default.
            migrationBuilder.CreateTable(
                    name: "OriginalUnits",
                    columns: table => new
                    {
                        Id = table.Column<short>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        RowVersion = table.Column<byte[]>(nullable: true),
                        IsMain = table.Column<byte>(nullable: false),
                        Price = table.Column<decimal>(type: "decimal(9,5)", nullable: false),
                        AutotelLaborId = table.Column<int>(nullable: false),
                        DiagnosticModelId = table.Column<int>(nullable: false),
                        AuthorId = table.Column<string>(nullable: true),
                        CreatedAt = table.Column<DateTime>(nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_OriginalUnits", x => x.Id);
                        // Deleting a DiagnosticModels row removes all of its OriginalUnits rows.
                        table.ForeignKey(
                            name: "FK_OriginalUnits_DiagnosticModels_DiagnosticModelId",
                            column: x => x.DiagnosticModelId,
                            principalTable: "DiagnosticModels",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // A separate table from DiagnosticGroups, despite the similar name. This one hangs off
            // DiagnosticModels, and the unique index created below allows at most one row per
            // model, which makes the link one-to-one. Like OriginalUnits, its Id is a smallint
            // identity. GroupOfModels states its varchar(20) type explicitly as well as its
            // maxLength.
            migrationBuilder.CreateTable(
                    name: "DiagnosticGroup",
                    columns: table => new
                    {
                        Id = table.Column<short>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        GroupOfModels = table.Column<string>(type: "character varying(20)",
                            maxLength: 20, nullable: true),
                        DiagnosticModelId = table.Column<int>(nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_DiagnosticGroup", x => x.Id);
                        table.ForeignKey(
                            name: "FK_DiagnosticGroup_DiagnosticModels_DiagnosticModelId",
                            column: x => x.DiagnosticModelId,
                            principalTable: "DiagnosticModels",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Its foreign key targets DiagnosticGroups (plural), not the singular DiagnosticGroup
            // table. The index on DiagnosticGroupId is not unique, so one group may own many
            // settings rows. InterpretationCoeff and CarCheckPrice share the decimal(9,5) range of
            // OriginalUnits.Price, at most 9999.99999.
            migrationBuilder.CreateTable(
                    name: "DiagnosticSettings",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityAlwaysColumn),
                        DiagnosticGroupId = table.Column<int>(nullable: false),
                        AgeCoeff = table.Column<int>(nullable: false),
                        LaborCount = table.Column<int>(nullable: false),
                        InterpretationCoeff = table.Column<decimal>(type: "decimal(9,5)", nullable: false),
                        SearchForwardingState = table.Column<int>(nullable: false),
                        CarCheckPrice = table.Column<decimal>(type: "decimal(9,5)", nullable: false),
                        Dtcs = table.Column<string>(nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_DiagnosticSettings", x => x.Id);
                        table.ForeignKey(
                            name: "FK_DiagnosticSettings_DiagnosticGroups_DiagnosticGroupId",
                            column: x => x.DiagnosticGroupId,
                            principalTable: "DiagnosticGroups",
                            principalColumn: "Id",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Indexes come after all tables are created, and each only needs its own table to
            // exist. PostgreSQL does not index a foreign key's referencing column by itself. These
            // indexes serve lookups of child rows by parent and the searches that cascading
            // deletes perform on the child table.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticSettings_DiagnosticGroupId",
                table: "DiagnosticSettings",
                column: "DiagnosticGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Diagnostics_DiagnosticDatasetId",
                table: "Diagnostics",
                column: "DiagnosticDatasetId");

            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticResultErrors_DiagnosticId",
                table: "DiagnosticResultErrors",
                column: "DiagnosticId");

            // Unique, so inserting a second DiagnosticGroup row with the same DiagnosticModelId
            // fails. The other five indexes are non-unique and allow many children per parent.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticGroup_DiagnosticModelId",
                table: "DiagnosticGroup",
                column: "DiagnosticModelId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticLabors_DiagnosticModelId",
                table: "DiagnosticLabors",
                column: "DiagnosticModelId");

            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticLabors_DiagnosticRequestId",
                table: "DiagnosticLabors",
                column: "DiagnosticRequestId");
        }

        /// <summary>
        /// Reverses Up by dropping all ten tables. Indexes and foreign keys disappear with their
        /// tables, so no separate drop calls are needed. PostgreSQL refuses a plain DROP TABLE
        /// while another table's foreign key still references it, so each referencing table is
        /// dropped before its principal.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DiagnosticResultErrors references Diagnostics, so it is dropped first.
            migrationBuilder.DropTable(name: "DiagnosticResultErrors");
            // OriginalUnits, DiagnosticGroup and DiagnosticLabors all reference DiagnosticModels,
            // so all three go before it.
            migrationBuilder.DropTable(name: "OriginalUnits");
            migrationBuilder.DropTable(name: "DiagnosticGroup");
            // DiagnosticSettings references DiagnosticGroups and must be gone before that table is
            // dropped.
            migrationBuilder.DropTable(name: "DiagnosticSettings");
            // DiagnosticLabors references both DiagnosticModels and DiagnosticRequests, so it
            // precedes both.
            migrationBuilder.DropTable(name: "DiagnosticLabors");
            // Diagnostics can go now that DiagnosticResultErrors is gone, and it must go before
            // DiagnosticDatasets.
            migrationBuilder.DropTable(name: "Diagnostics");
            // At this point no remaining table is referenced by a foreign key, so these last four
            // drops could run in any order.
            migrationBuilder.DropTable(name: "DiagnosticGroups");
            migrationBuilder.DropTable(name: "DiagnosticModels");
            migrationBuilder.DropTable(name: "DiagnosticRequests");
            migrationBuilder.DropTable(name: "DiagnosticDatasets");
        }
    }
}
