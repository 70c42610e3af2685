/*
 * Creates, in one Up pass, the history, catalogue, device and letter tables and then their
 * indexes, all without a schema argument, so they go into the connecting user's default schema.
 * Tables that other tables point at are created first: HIST_RecordUpdate before HIST_ExtDbVersion
 * and HIST_ExtTable, KRZ_AnnouncementCategory before KRZ_Subcategory, and KRZ_Subcategory before
 * OGN_OgnivoWyslanePismo. Most tables repeat the same bookkeeping columns (RecordHash,
 * RecordStatus, and either Adding_Date, Modification_Date and Deletion_Date or CreatedAt and
 * ModifiedAt). Every CreateIndex call comes after all CreateTable calls, because each index needs
 * its table to exist.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Guid is the key and is not database-generated here, so rows must be inserted with a
            // Guid already set.
            migrationBuilder.CreateTable(
                name: "COATR_Migrations",
                columns: b => new
                {
                    Guid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ModifiedAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<Guid?>(type: "uniqueidentifier", nullable: true),
                    RecordUpdateGuid = b.Property<Guid?>(type: "uniqueidentifier", nullable: true),
                    RecordUpdateAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Migration = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    MigrationAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint is named PK_<table>, the pattern used for every table in this
                    // method. A later migration that drops or changes a key refers to it by this
                    // name, so a renamed constraint in the database would make that step fail. No
                    // table in this method declares a foreign key to COATR_Migrations, so its rows
                    // can be deleted without touching any other table.
                    table.PrimaryKey("PK_COATR_Migrations", x => x.Guid);
                });

            // HIST_DataType has no foreign keys in either direction and does not depend on the
            // tables around it. Min and Max are stored as text, not numbers, so the database
            // compares them as strings. For example, "10" sorts before "9", so a range check or
            // ORDER BY on these columns will not follow numeric order unless the reading code
            // converts the values first. Description is nvarchar(800) with no maxLength argument,
            // while SqlType gets both.
            migrationBuilder.CreateTable(
                name: "HIST_DataType",
                columns: b => new
                {
                    Guid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    DataTypeType = b.Property<int>(type: "int", nullable: false),
                    SqlType = b.Property<string>(type: "nvarchar(800)", maxLength: 800, nullable: true),
                    Min = b.Property<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    Max = b.Property<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    Regex = b.Property<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: true),
                    Description = b.Property<string>(type: "nvarchar(800)", nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    CreatedBy = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    ModifiedBy = b.Property<Guid?>(type: "uniqueidentifier", nullable: true),
                    ModifiedAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true)
                },
                constraints: table =>
                {
                    // Guid is the only key column and has no default value, so each insert must
                    // supply its own Guid. A repeated Guid is rejected by this primary key.
                    table.PrimaryKey("PK_HIST_DataType", x => x.Guid);
                });

            // OnRun_Id and Predecessor_Id are required Guids but have no foreign key declared in
            // this migration.
            migrationBuilder.CreateTable(
                name: "HIST_RecordUpdate",
                columns: b => new
                {
                    Guid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Username = b.Property<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    Timestamp = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    Version = b.Property<string>(type: "nvarchar(32)", maxLength: 32, nullable: true),
                    Description = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedRows = b.Property<int>(type: "int", nullable: true),
                    DeletedRows = b.Property<int>(type: "int", nullable: true),
                    Machine = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    CreatedBy = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    ModifiedBy = b.Property<Guid?>(type: "uniqueidentifier", nullable: true),
                    ModifiedAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true),
                    OnRunId = b.Property<Guid>(name: "OnRun_Id", type: "uniqueidentifier", nullable: false),
                    PredecessorId = b.Property<Guid>(name: "Predecessor_Id", type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // This Guid is the principal column for the two cascading foreign keys created
                    // further down. Changing its type or name would break both HIST_ExtDbVersion
                    // and HIST_ExtTable. HIST_RecordUpdate itself has no foreign keys, so it can
                    // be created before the tables that depend on it.
                    table.PrimaryKey("PK_HIST_RecordUpdate", x => x.Guid);
                });

            // The name argument maps each property to an underscored column. For example, the
            // AddingDate property becomes the Adding_Date column and DeletionDate becomes
            // Deletion_Date, so raw SQL has to use the underscored names. Adding_Date is the only
            // required date. The modification and deletion columns stay null until they are set.
            // Code (16 characters) and Name (128 characters) are both required and are each made
            // unique by indexes later in this method.
            migrationBuilder.CreateTable(
                name: "KRZ_AnnouncementCategory",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Code = b.Property<string>(type: "nvarchar(16)", maxLength: 16, nullable: false),
                    Name = b.Property<string>(type: "nvarchar(128)", maxLength: 128, nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // This Id is the principal key for KRZ_Subcategory.CategoryId. The foreign key
                    // on that column is created with Restrict, so this key value cannot be removed
                    // while a subcategory still uses it.
                    table.PrimaryKey("PK_KRZ_AnnouncementCategory", x => x.Id);
                });

            // Indeks and Nazwa are required and have unique indexes added further down in this
            // method.
            migrationBuilder.CreateTable(
                name: "KRZ_CereryTyp",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Indeks = b.Property<string>(type: "nvarchar(120)", maxLength: 120, nullable: false),
                    Nazwa = b.Property<string>(type: "nvarchar(160)", maxLength: 160, nullable: false),
                    KodGS1 = b.Property<string>(type: "nvarchar(max)", nullable: false),
                    KodBDO = b.Property<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // KodGS1 and KodBDO are required but have type nvarchar(max). SQL Server does
                    // not allow a max-length column as an index key, so unlike Indeks and Nazwa
                    // these two cannot get a plain unique index without a type change. The table
                    // declares no foreign keys, so it can be created at any point before its own
                    // indexes.
                    table.PrimaryKey("PK_KRZ_CereryTyp", x => x.Id);
                });

            // Indeks and Nazwa are required here and get unique indexes further down; Notes is
            // optional.
            migrationBuilder.CreateTable(
                name: "MSH_TypUrzadzeniaEnum",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Indeks = b.Property<string>(type: "nvarchar(120)", maxLength: 120, nullable: false),
                    Nazwa = b.Property<string>(type: "nvarchar(160)", maxLength: 160, nullable: false),
                    Notes = b.Property<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // No foreign key in this method references this key.
                    // MSH_UrzadzenieMiernicze.TypeId is a plain Guid column, so the database does
                    // not check that a device's type exists in this table.
                    table.PrimaryKey("PK_MSH_TypUrzadzeniaEnum", x => x.Id);
                });

            // Nazwa is nullable nvarchar(450). At two bytes per character that is 900 bytes, which
            // keeps it usable as an index key, and the filtered unique index later in this method
            // depends on that. The other tables here use nvarchar(max) for their free-text Nazwa,
            // and such a column could not be indexed this way.
            migrationBuilder.CreateTable(
                name: "OGN_OgnivoDopuszczalnyUmorzenieOrzeczenie",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Nazwa = b.Property<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    // Id is a Guid with no database default, so callers must supply it on insert.
                    // No table in this method refers to this key through a foreign key.
                    table.PrimaryKey("PK_OGN_OgnivoDopuszczalnyUmorzenieOrzeczenie", x => x.Id);
                });

            // Id is a string key here, unlike the Guid keys of the neighbouring tables, so callers
            // supply the key value themselves.
            migrationBuilder.CreateTable(
                name: "OGN_OgnivoDopuszczalnyUmorzeniePodstawa",
                columns: b => new
                {
                    Id = b.Property<string>(type: "nvarchar(450)", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Nazwa = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    CategoryId = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The key is text of up to 450 characters. A longer Id makes the insert fail
                    // with a truncation error instead of being cut short. CategoryId is a required
                    // Guid, but it is indexed further down without a foreign key. So a row can
                    // hold a CategoryId that matches no category row, and deleting a category
                    // never affects these rows.
                    table.PrimaryKey("PK_OGN_OgnivoDopuszczalnyUmorzeniePodstawa", x => x.Id);
                });

            // The key of this table is the string column Indeks, not a Guid, so each Indeks value
            // has exactly one settings row with its CurrentNumber.
            migrationBuilder.CreateTable(
                name: "OGN_OgnivoSektorSettings",
                columns: b => new
                {
                    Indeks = b.Property<string>(type: "nvarchar(450)", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    CurrentNumber = b.Property<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Indeks as primary key means it is required and unique; nvarchar(450) keeps
                    // the key within SQL Server's index key size limit.
                    table.PrimaryKey("PK_OGN_OgnivoSektorSettings", x => x.Indeks);
                });

            // Id is a string key; UUID is a separate required Guid column and is not part of the
            // key.
            migrationBuilder.CreateTable(
                name: "OGN_OgnivoTaskOption",
                columns: b => new
                {
                    Id = b.Property<string>(type: "nvarchar(450)", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    Surname = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Position = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Parameter = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    UUID = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    OrganizationalUnit = b.Property<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Only Id is the key. UUID is required but has no unique index, so two rows
                    // may carry the same UUID. Surname, Position, Parameter and OrganizationalUnit
                    // are nullable nvarchar(max) columns, so the database places no length limit
                    // on them.
                    table.PrimaryKey("PK_OGN_OgnivoTaskOption", x => x.Id);
                });

            // HIST_ExtDbVersion is created after HIST_RecordUpdate because its foreign key on
            // RecordUpdateGuid needs the principal table to exist first; moving this block above
            // HIST_RecordUpdate would make the migration fail.
            migrationBuilder.CreateTable(
                name: "HIST_ExtDbVersion",
                columns: b => new
                {
                    Guid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    ExtDbId = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    MajorityNumber = b.Property<int>(type: "int", nullable: false),
                    VersionNumber = b.Property<int>(type: "int", nullable: false),
                    OlderGuid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Description = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    CreatedAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModifiedAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    RecordUpdateGuid = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // ExtDbId and OlderGuid are required Guids with no foreign key. The database
                    // does not check that OlderGuid names an existing version row or that ExtDbId
                    // names anything. In this table CreatedBy and ModifiedBy are strings of up to
                    // 64 characters, unlike HIST_RecordUpdate, where they are Guids.
                    table.PrimaryKey("PK_HIST_ExtDbVersion", x => x.Guid);
                    // Cascade delete means removing a HIST_RecordUpdate row also removes every
                    // version row that points at it, so a version row never outlives the update
                    // record it belongs to.
                    table.ForeignKey(
                        name: "FK_HIST_ExtDbVersion_HIST_RecordUpdate_RecordUpdateGuid",
                        column: x => x.RecordUpdateGuid,
                        principalTable: "HIST_RecordUpdate",
                        principalColumn: "Guid",
                        onDelete: ReferentialAction.Cascade);
                });

            // HIST_ExtTable also depends on HIST_RecordUpdate through RecordUpdateGuid, so it has
            // to stay after that table in this method.
            migrationBuilder.CreateTable(
                name: "HIST_ExtTable",
                columns: b => new
                {
                    Guid = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = b.Property<string>(type: "nvarchar(120)", maxLength: 120, nullable: false),
                    NameNewest = b.Property<string>(type: "nvarchar(120)", maxLength: 120, nullable: false),
                    CreatedBy = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = b.Property<DateTime>(type: "datetime2(0)", nullable: false),
                    ModifiedBy = b.Property<Guid?>(type: "uniqueidentifier", nullable: true),
                    ModifiedAt = b.Property<DateTime?>(type: "datetime2(0)", nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    RecordUpdateGuid = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Name and NameNewest are both required and capped at 120 characters, and
                    // neither has an index. In this table CreatedBy is a required Guid and
                    // ModifiedBy a nullable Guid, which matches HIST_RecordUpdate and differs from
                    // the string columns of HIST_ExtDbVersion.
                    table.PrimaryKey("PK_HIST_ExtTable", x => x.Guid);
                    // Cascade delete means deleting an update record also deletes the table rows
                    // tied to it; RecordUpdateGuid is non-nullable, so every row must name an
                    // existing update.
                    table.ForeignKey(
                        name: "FK_HIST_ExtTable_HIST_RecordUpdate_RecordUpdateGuid",
                        column: x => x.RecordUpdateGuid,
                        principalTable: "HIST_RecordUpdate",
                        principalColumn: "Guid",
                        onDelete: ReferentialAction.Cascade);
                });

            // KRZ_Subcategory is created after KRZ_AnnouncementCategory because its CategoryId
            // foreign key refers to that table's Id.
            migrationBuilder.CreateTable(
                name: "KRZ_Subcategory",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Code = b.Property<string>(type: "nvarchar(16)", maxLength: 16, nullable: false),
                    Name = b.Property<string>(type: "nvarchar(128)", maxLength: 128, nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    CategoryId = b.Property<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // This Id is the principal key for OGN_OgnivoWyslanePismo.Witryna_www, so
                    // KRZ_Subcategory must be created before that table.
                    table.PrimaryKey("PK_KRZ_Subcategory", x => x.Id);
                    // Restrict blocks deleting a category while any subcategory still refers to
                    // it, so subcategories must be removed or moved to another category first.
                    table.ForeignKey(
                        name: "FK_KRZ_Subcategory_KRZ_AnnouncementCategory_CategoryId",
                        column: x => x.CategoryId,
                        principalTable: "KRZ_AnnouncementCategory",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Most columns are nullable so that a letter record can be saved before every address
            // and bank field is filled in; BankGetPaymentMoreThan and Paper_UUID are required.
            migrationBuilder.CreateTable(
                name: "OGN_OgnivoWyslanePismo",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    PaperYearFromDate = b.Property<DateTime>(name: "Paper_YearFromDate", type: "datetime2(0)", nullable: true),
                    PaperMonth = b.Property<int>(name: "Paper_Month", type: "int", nullable: true),
                    PaperYear = b.Property<int>(name: "Paper_Year", type: "int", nullable: true),
                    PaperSignDate = b.Property<DateTime>(name: "Paper_SignDate", type: "datetime2(0)", nullable: true),
                    PaperDateFrom = b.Property<DateTime>(name: "Paper_DateFrom", type: "datetime2(0)", nullable: true),
                    PaperBankName = b.Property<string>(name: "Paper_Bank_Name", type: "nvarchar(max)", nullable: true),
                    PaperIsOzd = b.Property<bool>(name: "Paper_IsOzd", type: "bit", nullable: true),
                    WlascicielName = b.Property<string>(name: "Wlasciciel_Name", type: "nvarchar(max)", nullable: true),
                    WlascicielStreet = b.Property<string>(name: "Wlasciciel_Street", type: "nvarchar(max)", nullable: true),
                    WlascicielCity = b.Property<string>(name: "Wlasciciel_City", type: "nvarchar(max)", nullable: true),
                    WlascicielPostCode = b.Property<string>(name: "Wlasciciel_PostCode", type: "nvarchar(max)", nullable: true),
                    WlascicielPostCity = b.Property<string>(name: "Wlasciciel_PostCity", type: "nvarchar(max)", nullable: true),
                    BankName = b.Property<string>(name: "Bank_Name", type: "nvarchar(max)", nullable: true),
                    BankSender = b.Property<string>(name: "Bank_Sender", type: "nvarchar(max)", nullable: true),
                    BankAccountNumber = b.Property<string>(name: "Bank_AccountNumber", type: "nvarchar(max)", nullable: true),
                    BankGetPaymentMoreThan = b.Property<decimal>(name: "Bank_GetPaymentMoreThan", type: "decimal(18,2)", nullable: false),
                    Debtor_FullName = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Debtor_Street = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Debtor_City = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Debtor_PostCode = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Debtor_PostCity = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    ManagerBankName = b.Property<string>(name: "Manager_Bank_Name", type: "nvarchar(max)", nullable: true),
                    ManagerBankAccountNumber = b.Property<string>(name: "Manager_Bank_AccountNumber", type: "nvarchar(max)", nullable: true),
                    Manager_UOKIKPolicyLink = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Manager_PostalAddress = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    WitrynaWww = b.Property<Guid?>(name: "Witryna_www", type: "uniqueidentifier", nullable: true),
                    PaperUUID = b.Property<Guid>(name: "Paper_UUID", type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Paper_UUID is required but has no index, so the database does not stop two
                    // letters from sharing one Paper_UUID. Bank_GetPaymentMoreThan is
                    // decimal(18,2), so values are stored with two decimal places. For example,
                    // 12.345 is saved as 12.35 under SQL Server rounding.
                    table.PrimaryKey("PK_OGN_OgnivoWyslanePismo", x => x.Id);
                    // No onDelete is given, so the foreign key uses the MigrationBuilder default,
                    // NoAction. Deleting a subcategory that any letter still references then fails
                    // at the database. The lambda names the WitrynaWww property, which maps to the
                    // Witryna_www column. That column is nullable, and the database checks only
                    // non-null values, so a letter with no subcategory is allowed.
                    table.ForeignKey(
                        name: "FK_OGN_OgnivoWyslanePismo_KRZ_Subcategory_WitrynaWww",
                        column: x => x.WitrynaWww,
                        principalTable: "KRZ_Subcategory",
                        principalColumn: "Id");
                });

            // TypeNumber and SerialNumber are required and capped at 80 characters;
            // FabricationYear is a required int.
            migrationBuilder.CreateTable(
                name: "MSH_UrzadzenieMiernicze",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    AddingDate = b.Property<DateTime>(name: "Adding_Date", type: "datetime2(0)", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    ModificationDate = b.Property<DateTime?>(name: "Modification_Date", type: "datetime2(0)", nullable: true),
                    ModifiedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    DeletionDate = b.Property<DateTime?>(name: "Deletion_Date", type: "datetime2(0)", nullable: true),
                    DeletedBy = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: true),
                    RecordHash = b.Property<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                    RecordStatus = b.Property<int>(type: "int", nullable: false),
                    RegistryId = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    TypeId = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    TypeNumber = b.Property<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                    SerialNumber = b.Property<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                    Name = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    TypeApprovalNumber = b.Property<string>(type: "nvarchar(80)", maxLength: 80, nullable: true),
                    FabricationYear = b.Property<int>(type: "int", nullable: false),
                    SystemId = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    CereryKod = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    PosrednikId = b.Property<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // RegistryId and TypeId are required Guids with no foreign keys, so neither is
                    // checked against MSH_TypUrzadzeniaEnum or any other table. The database
                    // accepts any int for FabricationYear, including 0 or negative values.
                    table.PrimaryKey("PK_MSH_UrzadzenieMiernicze", x => x.Id);
                });

            // Indexes the foreign key column, so the cascade from HIST_RecordUpdate finds
            // dependent version rows without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_HIST_ExtDbVersion_RecordUpdateGuid",
                table: "HIST_ExtDbVersion",
                column: "RecordUpdateGuid");

            // Indexes the foreign key column for the same reason: cascade deletes and joins from
            // HIST_RecordUpdate look rows up by RecordUpdateGuid.
            migrationBuilder.CreateIndex(
                name: "IX_HIST_ExtTable_RecordUpdateGuid",
                table: "HIST_ExtTable",
                column: "RecordUpdateGuid");

            // Category codes must be unique; inserting a second row with the same Code fails at
            // the database rather than in application code.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_AnnouncementCategory_Code",
                table: "KRZ_AnnouncementCategory",
                column: "Code",
                unique: true);

            // Category names are unique too, so renaming a category to an existing name is
            // rejected even when the codes differ.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_AnnouncementCategory_Name",
                table: "KRZ_AnnouncementCategory",
                column: "Name",
                unique: true);

            // Indeks is required and unique, so each device-type entry in KRZ_CereryTyp is looked
            // up by one distinct index value.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_CereryTyp_Indeks",
                table: "KRZ_CereryTyp",
                column: "Indeks",
                unique: true);

            // Nazwa is also unique here, so two entries cannot share a display name even with
            // different Indeks values.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_CereryTyp_Nazwa",
                table: "KRZ_CereryTyp",
                column: "Nazwa",
                unique: true);

            // This is a plain, non-unique index, so one category can own many subcategories; it
            // supports the foreign key lookups used by the Restrict check on delete.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_Subcategory_CategoryId",
                table: "KRZ_Subcategory",
                column: "CategoryId");

            // Subcategory codes are unique across the whole table, not only within one category,
            // so two categories cannot each have a subcategory with the same Code.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_Subcategory_Code",
                table: "KRZ_Subcategory",
                column: "Code",
                unique: true);

            // Subcategory names are unique table-wide as well, so the same name cannot be reused
            // under a different category.
            migrationBuilder.CreateIndex(
                name: "IX_KRZ_Subcategory_Name",
                table: "KRZ_Subcategory",
                column: "Name",
                unique: true);

            // Indeks must be unique in MSH_TypUrzadzeniaEnum; it is non-nullable, so every row
            // carries exactly one distinct value.
            migrationBuilder.CreateIndex(
                name: "IX_MSH_TypUrzadzeniaEnum_Indeks",
                table: "MSH_TypUrzadzeniaEnum",
                column: "Indeks",
                unique: true);

            // Nazwa is unique as well, so each device type name appears only once in the list.
            migrationBuilder.CreateIndex(
                name: "IX_MSH_TypUrzadzeniaEnum_Nazwa",
                table: "MSH_TypUrzadzeniaEnum",
                column: "Nazwa",
                unique: true);

            // Because of the filter, only non-null Nazwa values must be distinct. For example, two
            // rows with null Nazwa are both accepted, but a second row with "X" fails when one
            // already exists. Without the filter, a unique SQL Server index treats nulls as equal
            // and would allow only one row with a null Nazwa.
            migrationBuilder.CreateIndex(
                name: "IX_OGN_OgnivoDopuszczalnyUmorzenieOrzeczenie_Nazwa",
                table: "OGN_OgnivoDopuszczalnyUmorzenieOrzeczenie",
                column: "Nazwa",
                unique: true,
                filter: "[Nazwa] IS NOT NULL");

            // Non-unique index on CategoryId, so many rows may share one category; no foreign key
            // is declared for this column here.
            migrationBuilder.CreateIndex(
                name: "IX_OGN_OgnivoDopuszczalnyUmorzeniePodstawa_CategoryId",
                table: "OGN_OgnivoDopuszczalnyUmorzeniePodstawa",
                column: "CategoryId");

            // CreateIndex takes the column name, so Witryna_www is used here rather than the
            // WitrynaWww property name. The index is not unique, so many letters may point at the
            // same subcategory. It lets the NoAction check on a subcategory delete find
            // referencing letters without scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_OGN_OgnivoWyslanePismo_WitrynaWww",
                table: "OGN_OgnivoWyslanePismo",
                column: "Witryna_www");
        }
    }
}
