/*
 * Builds the SQL Server schema for the Ubaz permit data: Up creates seven tables, wires their
 * foreign keys and adds indexes on the key columns, and Down drops the same seven tables. Each
 * table gets an identity int Id primary key, required CreatedAt/CreatedBy columns and nullable
 * UpdatedAt/UpdatedBy/DeletedAt/DeletedBy columns. UbazPermits is the hub: logs, old data, PDFs
 * and process rows point to it, and PDFs and process rows also point to UbazLogs. Tables are
 * created principal-first and dropped dependent-first, so each foreign key's target table is
 * present whenever that key exists. InContacts is referenced but not created here, so it must
 * already exist.
 */
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Metadata;

    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UbazEffectuationIssuerDepartments references this table, so it is created before
            // that one. IssuerString is an unbounded nullable nvarchar. The identity annotation
            // "1, 1" makes SQL Server number rows from 1 in steps of 1, so the first three inserts
            // get Id 1, 2 and 3.
            migrationBuilder.CreateTable(
                name: "UbazEffectuationIssuers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IssuerString = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // This key on Id is the target of IssuerId in
                    // UbazEffectuationIssuerDepartments, so it has to exist before that table's
                    // foreign key is added.
                    table.PrimaryKey("PK_UbazEffectuationIssuers", x => x.Id);
                });

            // Apart from Id and the audit columns, UbazPermits holds only Year and Month. Both are
            // required ints with no range check in the database, so a Month of 0 or 13 is stored
            // unless the application rejects it. Four later tables reference this Id, which is why
            // it is created before them and dropped last in Down.
            migrationBuilder.CreateTable(
                name: "UbazPermits",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Year = table.Column<int>(type: "int", nullable: false),
                    Month = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Principal key for the PermitId columns in UbazLogs, UbazPermitOldData,
                    // UbazPermitPdfs and UbazUbazPermitProcesses.
                    table.PrimaryKey("PK_UbazPermits", x => x.Id);
                });

            // Child table of the issuers. IssuerId is required, so every department row must name
            // an existing issuer. Department is a plain int with no foreign key, so the database
            // does not check what it refers to, and nothing here stops the same Department value
            // from appearing twice for one issuer.
            migrationBuilder.CreateTable(
                name: "UbazEffectuationIssuerDepartments",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IssuerId = table.Column<int>(type: "int", nullable: false),
                    Department = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UbazEffectuationIssuerDepartments", x => x.Id);
                    // Cascade: a DELETE of an issuer also deletes every department row with that
                    // IssuerId, so deleting an issuer with three departments removes four rows in
                    // total.
                    table.ForeignKey(
                        name: "FK_UbazEffectuationIssuerDepartments_UbazEffectuationIssuers_IssuerId",
                        column: x => x.IssuerId,
                        principalTable: "UbazEffectuationIssuers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UbazLogs is created after UbazPermits and relies on the existing InContacts table,
            // since it references both. It is created before UbazPermitPdfs and
            // UbazUbazPermitProcesses, which reference it. PermitId and InContactId are nullable,
            // so a log row may belong to a permit, a contact, both or neither. A foreign key is
            // checked only when its column holds a value.
            migrationBuilder.CreateTable(
                name: "UbazLogs",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TemplateType = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PermitId = table.Column<int>(type: "int", nullable: true),
                    InContactId = table.Column<int>(type: "int", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // This Id is the target of StampMessageId in UbazPermitPdfs and of
                    // WasUpdateMessage in UbazUbazPermitProcesses.
                    table.PrimaryKey("PK_UbazLogs", x => x.Id);
                    // Restrict: a contact cannot be deleted while any log row still points to it,
                    // and the DELETE fails rather than clearing or removing those logs. InContacts
                    // is not created by this migration, so this constraint can only be added if
                    // that table already exists with an Id key.
                    table.ForeignKey(
                        name: "FK_UbazLogs_InContacts_InContactId",
                        column: x => x.InContactId,
                        principalTable: "InContacts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Also Restrict: a permit that has log rows cannot be deleted until those logs
                    // are removed or their PermitId is set to NULL.
                    table.ForeignKey(
                        name: "FK_UbazLogs_UbazPermits_PermitId",
                        column: x => x.PermitId,
                        principalTable: "UbazPermits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // UbazPermitOldData keeps a wide set of permit fields, at most one row per permit
            // because of the unique PermitId index below. Almost all columns are nullable
            // nvarchar(max), including flag-like ones such as FirmAddrIsforeign, so the database
            // imposes no format on them. The required columns are PermitId, EntityGuid,
            // IsNaturalPerson, Being, StatementType, StatementSubtype, CreatedAt and CreatedBy,
            // and an insert that leaves any of them NULL fails. Zip numbers and the Entry vessel
            // measures are int, so they hold whole numbers only, and a zip written as "01234" is
            // stored as 1234.
            migrationBuilder.CreateTable(
                name: "UbazPermitOldData",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PermitId = table.Column<int>(type: "int", nullable: false),
                    Munderbeithve = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cisuniquetransactionguid = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FormSetVersion = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EntityGuid = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Being = table.Column<int>(type: "int", nullable: false),
                    PaymentPlace = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StatementType = table.Column<int>(type: "int", nullable: false),
                    StatementSubtype = table.Column<int>(type: "int", nullable: false),
                    ReasonsOfUse = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ReasonsOfUseInformation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrMunicipalityLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrStreetLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrHouseNo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrApatmentNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrZipnumber = table.Column<int>(type: "int", nullable: true),
                    FirmAddrZipsuffixnumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrPostalBox = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrZipcityLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrCountryiso3alpha = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrIsforeign = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FirmAddrEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Hunidentifikaciona = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsNaturalPerson = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Fcountryiso3alpha = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Ftin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FregistrationNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Fname = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Flastname = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Fgender = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrMunicipalityLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrStreetLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrHouseNo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrApatmentNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrZipnumber = table.Column<int>(type: "int", nullable: true),
                    FaddrZipsuffixnumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrPostalBox = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrZipcityLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrCountryiso3alpha = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrIsforeign = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrCountryiso3alphawb = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FaddrZipcitywbLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FcontactName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FcontactPhone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FcontactMobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FcontactFax = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FcontactEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalConformity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalDate = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalAccountMunName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalBusinessType = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLimitedTaxLiabilityPeriod = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLimitedTaxLiabilityPeriodVat = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLimitedTaxLiabilityPeriodLocal = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLocalTaxAllNameLatin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLocalTaxReason = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLocalTaxAssignedMunName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FinalLocalTaxAssignedMunRatio = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IslandsCalParcellNo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IslandsOccupationCertificateNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IslandsOccupationCertificateDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IslandsOccupationCertificateIssuerBody = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipPort = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipInnerSeaArea = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipSpecialPurpose = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipPurpose = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipFareType = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipKind = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasPurposeShipPorts = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportProductcode = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportCustomsnumberanddate = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportCustomsbody = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportDocstype = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportQuantity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportQuantityunit = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportGrosquantity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportGrosquantityunit = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportNetquantity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportNetquantityunit = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportDesmaterialized = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportManufactured = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasTransportManufacturedlocation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasBrandcar = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasBrandvessel = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasModel = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasMotornumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EntryNameShip = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EntryNumOfregBook = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EntryShipRegPort = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EntryDateFirstUse = table.Column<DateTime>(type: "datetime2", nullable: true),
                    EntryVesLength = table.Column<int>(type: "int", nullable: true),
                    EntryVesWidth = table.Column<int>(type: "int", nullable: true),
                    EntryShipDraught = table.Column<int>(type: "int", nullable: true),
                    EntryMainMotorQty = table.Column<int>(type: "int", nullable: true),
                    EntryMainMotorPower = table.Column<int>(type: "int", nullable: true),
                    EntryInsRankNo = table.Column<int>(type: "int", nullable: true),
                    EntryInsFunel = table.Column<int>(type: "int", nullable: true),
                    EntryInsEngRoom = table.Column<int>(type: "int", nullable: true),
                    EntryShipValue = table.Column<int>(type: "int", nullable: true),
                    PlaceundefinedSpecificExportSupplyplcae = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedSpecificSupply = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedSupplyExportSpecific = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedSupplyImportSpecific = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedSupplySpecific = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedportofexitMSH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedportofentryMSH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedplaceoftakeoverMSH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedturnovernumberMSH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedMunicipalityMSH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlacedefinedMunicipalityRIT = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlacedefinedDateRIT = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PlacedefinedNumberRIT = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlacedefinedExportFacANDPlayRIT = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlacedefinedImportFacANDPlayRIT = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedMunicipalityWTS = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedDWTFACTS = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PlaceundefinedDWTFACTA = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Isempempmachinesolar = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Isempempmachinevetrnla = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Iscleanelectricenergy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Isusedforgreenproduction = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Isgreenbusiness = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Isforstoragependingreplacement = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UbazPermitOldData", x => x.Id);
                    // Cascade: deleting a permit also deletes its old-data row. The Restrict keys
                    // on logs, PDFs and process rows work differently: they block the permit
                    // delete. So a permit that has only old data can be deleted in one step, but a
                    // permit with a PDF cannot.
                    table.ForeignKey(
                        name: "FK_UbazPermitOldData_UbazPermits_PermitId",
                        column: x => x.PermitId,
                        principalTable: "UbazPermits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UbazPermitPdfs stores one invoice per permit, enforced by the unique PermitId index
            // below. TotalSum is decimal(18,4), meaning 18 digits with 4 after the point, so its
            // largest value is 99,999,999,999,999.9999. TotalSum is required, while InvoiceNumber
            // and the PDF bytes may be NULL. InvoicePdf is varbinary(max), which SQL Server caps
            // at 2^31-1 bytes per value.
            migrationBuilder.CreateTable(
                name: "UbazPermitPdfs",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PermitId = table.Column<int>(type: "int", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TotalSum = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                    InvoicePdf = table.Column<byte[]>(type: "varbinary(max)", nullable: true),
                    StampMessageId = table.Column<int>(type: "int", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UbazPermitPdfs", x => x.Id);
                    // StampMessageId optionally points at a UbazLogs row. Restrict means that log
                    // row cannot be deleted while a PDF references it. Because the column is
                    // nullable, a PDF row can exist before any stamp log is written.
                    table.ForeignKey(
                        name: "FK_UbazPermitPdfs_UbazLogs_StampMessageId",
                        column: x => x.StampMessageId,
                        principalTable: "UbazLogs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: the permit cannot be deleted while its PDF row exists, so the PDF
                    // row has to be deleted first.
                    table.ForeignKey(
                        name: "FK_UbazPermitPdfs_UbazPermits_PermitId",
                        column: x => x.PermitId,
                        principalTable: "UbazPermits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // UbazUbazPermitProcesses holds processing state for a permit, one row per permit
            // because of the unique PermitId index below. Most step columns are required ints, and
            // the request and result payloads beside them are nullable nvarchar(max) text.
            // FomEntryEntityId, SupplementEntryFormedId and WasUpdateRequestId are plain ints
            // without foreign keys, so the database does not check them. Only WasUpdateMessage and
            // PermitId are constrained.
            migrationBuilder.CreateTable(
                name: "UbazUbazPermitProcesses",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PermitId = table.Column<int>(type: "int", nullable: false),
                    FomEntryEntityId = table.Column<int>(type: "int", nullable: true),
                    FomStatementMissingInfoServer = table.Column<int>(type: "int", nullable: false),
                    FomStatementError = table.Column<int>(type: "int", nullable: false),
                    FomStatementDraft = table.Column<int>(type: "int", nullable: false),
                    FomStatementFailedWasRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FomStatementFailedResult = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FomStatementCompleted = table.Column<int>(type: "int", nullable: false),
                    WasStatementIsSelfValuation = table.Column<int>(type: "int", nullable: false),
                    ShipEntryFound = table.Column<int>(type: "int", nullable: false),
                    ShipEntryFailedRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ShipEntryCompleted = table.Column<int>(type: "int", nullable: false),
                    WasStatementPreparationError = table.Column<int>(type: "int", nullable: false),
                    WasStatementPreparationRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasStatementPreparationResult = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasStatementPreparationPreparation = table.Column<int>(type: "int", nullable: false),
                    WasStatementPreparationCompleted = table.Column<int>(type: "int", nullable: false),
                    WasStatementRegistrationError = table.Column<int>(type: "int", nullable: false),
                    WasStatementRegistrationRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasStatementRegistrationResult = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasStatementRegistrationCompleted = table.Column<int>(type: "int", nullable: false),
                    InvoicePreparationError = table.Column<int>(type: "int", nullable: false),
                    InvoicePreparationNumberDuplicated = table.Column<int>(type: "int", nullable: false),
                    InvoicePreparationCompleted = table.Column<int>(type: "int", nullable: false),
                    FomInformationSignatureSent = table.Column<int>(type: "int", nullable: false),
                    FomInformationSignatureSentError = table.Column<int>(type: "int", nullable: false),
                    WasApprovalRequest = table.Column<int>(type: "int", nullable: false),
                    WasApprovalResponse = table.Column<int>(type: "int", nullable: false),
                    WasApprovalError = table.Column<int>(type: "int", nullable: false),
                    SupplementEntryFormedId = table.Column<int>(type: "int", nullable: true),
                    WasUpdateRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WasUpdateRequestId = table.Column<int>(type: "int", nullable: false),
                    WasUpdateStatus = table.Column<int>(type: "int", nullable: false),
                    WasUpdateMessage = table.Column<int>(type: "int", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UbazUbazPermitProcesses", x => x.Id);
                    // WasUpdateMessage is a nullable key into UbazLogs. Restrict blocks deleting a
                    // log row that a process row still names. The column can stay NULL until such
                    // a log exists.
                    table.ForeignKey(
                        name: "FK_UbazUbazPermitProcesses_UbazLogs_WasUpdateMessage",
                        column: x => x.WasUpdateMessage,
                        principalTable: "UbazLogs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a permit that has a process row cannot be deleted. Together with
                    // the PDF and log keys, this means a permit delete succeeds only after its
                    // logs, PDF and process row are gone, and its old-data row then cascades away.
                    table.ForeignKey(
                        name: "FK_UbazUbazPermitProcesses_UbazPermits_PermitId",
                        column: x => x.PermitId,
                        principalTable: "UbazPermits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Non-unique index on the foreign key column. Looking up an issuer's departments, and
            // checking for children when an issuer is deleted, can then seek instead of scanning
            // the table.
            migrationBuilder.CreateIndex(
                name: "IX_UbazEffectuationIssuerDepartments_IssuerId",
                table: "UbazEffectuationIssuerDepartments",
                column: "IssuerId");

            // Duplicates are allowed, since one contact can have many logs. Rows whose InContactId
            // is NULL are also included in the index.
            migrationBuilder.CreateIndex(
                name: "IX_UbazLogs_InContactId",
                table: "UbazLogs",
                column: "InContactId");

            // Many logs per permit are allowed, so this index is not unique.
            migrationBuilder.CreateIndex(
                name: "IX_UbazLogs_PermitId",
                table: "UbazLogs",
                column: "PermitId");

            // Unique on PermitId: inserting a second old-data row for the same permit fails with a
            // duplicate key error, which makes the permit-to-old-data link one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_UbazPermitOldData_PermitId",
                table: "UbazPermitOldData",
                column: "PermitId",
                unique: true);

            // The same one-to-one rule applies to PDFs. Inserting a PDF row for a PermitId that
            // already has one fails, so replacing an invoice means updating or deleting the
            // existing row first.
            migrationBuilder.CreateIndex(
                name: "IX_UbazPermitPdfs_PermitId",
                table: "UbazPermitPdfs",
                column: "PermitId",
                unique: true);

            // Non-unique, so several PDFs may reference the same stamp log row.
            migrationBuilder.CreateIndex(
                name: "IX_UbazPermitPdfs_StampMessageId",
                table: "UbazPermitPdfs",
                column: "StampMessageId");

            // One process row per permit; an insert with a duplicate PermitId fails.
            migrationBuilder.CreateIndex(
                name: "IX_UbazUbazPermitProcesses_PermitId",
                table: "UbazUbazPermitProcesses",
                column: "PermitId",
                unique: true);

            // Non-unique, so many process rows may reference the same log row, and any number of
            // them may leave WasUpdateMessage NULL.
            migrationBuilder.CreateIndex(
                name: "IX_UbazUbazPermitProcesses_WasUpdateMessage",
                table: "UbazUbazPermitProcesses",
                column: "WasUpdateMessage");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping dependent tables first: departments before their
            // issuers, and old data, PDFs and process rows before the logs and permits they
            // reference. Dropping a table also removes its own indexes and foreign keys, so no
            // separate DropIndex or DropForeignKey calls are needed.
            migrationBuilder.DropTable(
                name: "UbazEffectuationIssuerDepartments");

            // Old-data rows reference only UbazPermits, so this table can be dropped at any point
            // before UbazPermits.
            migrationBuilder.DropTable(
                name: "UbazPermitOldData");

            // PDFs reference both UbazLogs and UbazPermits, so they must be dropped before either
            // of those tables.
            migrationBuilder.DropTable(
                name: "UbazPermitPdfs");

            // The same applies to process rows, which reference UbazLogs through WasUpdateMessage
            // and UbazPermits through PermitId.
            migrationBuilder.DropTable(
                name: "UbazUbazPermitProcesses");

            // This drop is possible only now that UbazEffectuationIssuerDepartments, the one table
            // referencing it, is gone.
            migrationBuilder.DropTable(
                name: "UbazEffectuationIssuers");

            // Logs are dropped after PDFs and process rows, which point to them, and before
            // UbazPermits, which they point to. Their key to InContacts goes with the table, and
            // InContacts itself stays in place.
            migrationBuilder.DropTable(
                name: "UbazLogs");

            // Dropped last because the logs, old-data, PDF and process tables all held a key to
            // it.
            migrationBuilder.DropTable(
                name: "UbazPermits");
        }
    }
}
