/*
 * Creates the tables of the diagnostic feature for MssqlIxnoriaContext: groups, mergers, access
 * rights, four tables that tie a right to groups, org units, roles and users, and the Diagnostic
 * table itself. Up creates every principal table first and Diagnostic last, because Diagnostic
 * carries foreign keys to DiagnosticGroup, DiagnosticMerger and DiagnosticRight, and a constraint
 * can only point at a table that already exists. Indexes are added only after all tables are in
 * place, on the foreign-key and lookup columns.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

using System;
using Contexts;
using Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

/// <summary>
/// The DbContext attribute ties this migration to MssqlIxnoriaContext. EF Core sorts on the
/// Migration id, a timestamp prefix plus the name, to decide where this step runs relative to the
/// context's other migrations.
/// </summary>
[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20230421132126_UpdateDiagnosticStructure_1")]
public class UpdateDiagnosticStructure_1 : Migration {

    #region Protected Methods

    /// <summary>
    /// Order matters here: all CreateTable calls come before the CreateIndex calls, and each index
    /// names its table and column as strings that must match what was created above.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) {
        // Keyed by the string Code. nvarchar(450) keeps the key within SQL Server's 900-byte index
        // key limit (450 two-byte characters), which nvarchar(max) cannot serve as; OrgUnit is
        // sized the same way.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticGroup",
                                         columns: b => new {
                                              Code    = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              Name    = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DateAdd = b.Column<DateTime>(type: "datetime2", nullable: false),
                                              AddedBy = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              Status  = b.Column<int>(type: "int", nullable: false),
                                              OrgUnit = b.Column<string>(type: "nvarchar(450)", nullable: false)
                                          },
                                         constraints: table => {
                                              // Diagnostic.DiagnosticGroupCode, also
                                              // nvarchar(450), refers to this key.
                                              table.PrimaryKey(name: "PK_DiagnosticGroup", columns: x => x.Code);
                                          });

        // Id is an identity column seeded at 1 and stepping by 1, so the first row gets Id 1, the
        // next 2, and so on; inserts do not supply it.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticMerger",
                                         columns: b => new {
                                              Id                    = b.Column<int>(type: "int", nullable: false).Annotation("SqlServer:Identity", "1, 1"),
                                              Name                  = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DiagnosticAddresserId = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              DiagnosticName        = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              Type                  = b.Column<string>(type: "nvarchar(max)", nullable: false)
                                          },
                                         constraints: table => {
                                              // Diagnostic.DiagnosticAddresserId, an int, refers
                                              // to this Id, not to this table's own nvarchar
                                              // DiagnosticAddresserId column.
                                              table.PrimaryKey(name: "PK_DiagnosticMerger", columns: x => x.Id);
                                          });

        // Id is a uniqueidentifier with no identity annotation, so the database does not generate
        // it and the inserting code supplies it. Roles, Groups, Users and Owner are plain int
        // columns.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticRight",
                                         columns: b => new {
                                              Id      = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              OrgUnit = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              Roles   = b.Column<int>(type: "int", nullable: false),
                                              Groups  = b.Column<int>(type: "int", nullable: false),
                                              Users   = b.Column<int>(type: "int", nullable: false),
                                              Owner   = b.Column<int>(type: "int", nullable: false),
                                              DateAdd = b.Column<DateTime>(type: "datetime2", nullable: false),
                                              AddedBy = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              Status  = b.Column<int>(type: "int", nullable: false)
                                          },
                                         constraints: table => {
                                              // Diagnostic.DiagnosticRightId refers to this key.
                                              table.PrimaryKey(name: "PK_DiagnosticRight", columns: x => x.Id);
                                          });

        // The four link tables share one shape: a Guid Id, the right they belong to in
        // DiagnosticRightId, a DiagnosticCode string and one target column. DiagnosticCode is
        // nvarchar(max) here, so unlike Diagnostic.Code it cannot be used as an index key.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticRightGroup",
                                         columns: b => new {
                                              Id            = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              DiagnosticCode = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DiagnosticRightId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              GroupId            = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                                          },
                                         constraints: table => {
                                              table.PrimaryKey(name: "PK_DiagnosticRightGroup", columns: x => x.Id);
                                          });

        // OrgUnit here is nvarchar(max) and paired with an int OrgUnitType, unlike the
        // nvarchar(450) OrgUnit columns on the group, right and diagnostic tables.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticRightOrgUnit",
                                         columns: b => new {
                                              Id            = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              DiagnosticCode = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DiagnosticRightId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              OrgUnit            = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              OrgUnitType        = b.Column<int>(type: "int", nullable: false)
                                          },
                                         constraints: table => {
                                              table.PrimaryKey(name: "PK_DiagnosticRightOrgUnit", columns: x => x.Id);
                                          });

        // Same shape as the group link table, with RoleId as the target.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticRightRole",
                                         columns: b => new {
                                              Id            = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              DiagnosticCode = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DiagnosticRightId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              RoleId             = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                                          },
                                         constraints: table => {
                                              table.PrimaryKey(name: "PK_DiagnosticRightRole", columns: x => x.Id);
                                          });

        // Same shape again, with UserId as the target.
        _ = migrationBuilder.CreateTable(name:   "DiagnosticRightUser",
                                         columns: b => new {
                                              Id               = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              DiagnosticCode   = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              DiagnosticRightId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              UserId            = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                                          },
                                         constraints: table => {
                                              table.PrimaryKey(name: "PK_DiagnosticRightUser", columns: x => x.Id);
                                          });

        // Created last because its constraints reference three of the tables above. Only Code,
        // Name, DateAdd, AddedBy, Status and OrgUnit are required; all links and connection fields
        // are nullable, so a row can exist with no group, merger or right.
        _ = migrationBuilder.CreateTable(name:   "Diagnostic",
                                         columns: b => new {
                                              Code                   = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              Name                   = b.Column<string>(type: "nvarchar(max)", nullable: false),
                                              Link                   = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              DiagnosticGroupCode    = b.Column<string>(type: "nvarchar(450)", nullable: true),
                                              ConnectionCode         = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              DiagnosticRightId      = b.Column<Guid>(type: "uniqueidentifier", nullable: true),
                                              DiagnosticAddresserId  = b.Column<int>(type: "int", nullable: true),
                                              DateAdd                = b.Column<DateTime>(type: "datetime2", nullable: false),
                                              AddedBy                = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                                              Status                 = b.Column<int>(type: "int", nullable: false),
                                              OrgUnit                = b.Column<string>(type: "nvarchar(450)", nullable: false),
                                              FileName               = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              ConnectionString       = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              ConnectionDatabaseName = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              ConnectionLogin        = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              ConnectionPassword     = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                              ProcedureName          = b.Column<string>(type: "nvarchar(max)", nullable: true),
                                          },
                                         constraints: table => {
                                              // The primary key is the string Code, so two
                                              // diagnostics cannot share a code.
                                              table.PrimaryKey(name: "PK_Diagnostic", columns: x => x.Code);

                                              // An optional reference: a NULL DiagnosticGroupCode
                                              // is allowed and is not checked. With no onDelete
                                              // argument, the constraint uses NoAction, so a group
                                              // still referenced by a Diagnostic row cannot be
                                              // deleted until that reference is cleared or
                                              // changed.
                                              table.ForeignKey(name:           "FK_Diagnostic_DiagnosticGroup_DiagnosticGroupCode",
                                                               column:         x => x.DiagnosticGroupCode,
                                                               principalTable: "DiagnosticGroup",
                                                               principalColumn: "Code");

                                              // An int column pointing at the int identity key of
                                              // DiagnosticMerger, under the same NoAction delete
                                              // rule.
                                              table.ForeignKey(name:           "FK_Diagnostic_DiagnosticMerger_DiagnosticAddresserId",
                                                               column:         x => x.DiagnosticAddresserId,
                                                               principalTable: "DiagnosticMerger",
                                                               principalColumn: "Id");

                                              // Combined with the unique filtered index on this
                                              // column below, at most one Diagnostic can point at
                                              // any given right.
                                              table.ForeignKey(name:           "FK_Diagnostic_DiagnosticRight_DiagnosticRightId",
                                                               column:         x => x.DiagnosticRightId,
                                                               principalTable: "DiagnosticRight",
                                                               principalColumn: "Id");
                                          });

        // SQL Server does not create indexes for foreign-key columns on its own. These indexes
        // speed joins, and the checks made when a principal row is deleted.
        _ = migrationBuilder.CreateIndex(name:   "IX_Diagnostic_DiagnosticAddresserId",
                                         table:  "Diagnostic",
                                         column: "DiagnosticAddresserId");

        _ = migrationBuilder.CreateIndex(name:   "IX_Diagnostic_DiagnosticGroupCode",
                                         table:  "Diagnostic",
                                         column: "DiagnosticGroupCode");

        // Unique with a filter: two rows pointing at the same right collide, but any number of
        // rows with NULL pass, because the filter keeps NULL rows out of the index. A plain unique
        // index in SQL Server would accept only one NULL.
        _ = migrationBuilder.CreateIndex(name:     "IX_Diagnostic_DiagnosticRightId",
                                         table:    "Diagnostic",
                                         column:   "DiagnosticRightId",
                                         unique:   true,
                                         filter:   "[DiagnosticRightId] IS NOT NULL");

        // Non-unique, so several mergers may share the same DiagnosticAddresserId or
        // DiagnosticName. Both columns are nvarchar(450) so they can serve as index keys.
        _ = migrationBuilder.CreateIndex(name:   "IX_DiagnosticMerger_DiagnosticAddresserId",
                                         table:  "DiagnosticMerger",
                                         column: "DiagnosticAddresserId");

        _ = migrationBuilder.CreateIndex(name:   "IX_DiagnosticMerger_DiagnosticName",
                                         table:  "DiagnosticMerger",
                                         column: "DiagnosticName");

        // Supports finding rights by OrgUnit; the column is nvarchar(450) for the same index key
        // limit.
        _ = migrationBuilder.CreateIndex(name:   "IX_DiagnosticRight_OrgUnit",
                                         table:  "DiagnosticRight",
                                         column: "OrgUnit");

        // Each link table is indexed on DiagnosticRightId, so all groups, org units, roles or
        // users for one right can be read without scanning the whole table.
        _ = migrationBuilder.CreateIndex(name:     "IX_DiagnosticRightGroup_DiagnosticRightId",
                                         table:    "DiagnosticRightGroup",
                                         column:   "DiagnosticRightId");

        _ = migrationBuilder.CreateIndex(name:     "IX_DiagnosticRightOrgUnit_DiagnosticRightId",
                                         table:    "DiagnosticRightOrgUnit",
                                         column:   "DiagnosticRightId");

        _ = migrationBuilder.CreateIndex(name:     "IX_DiagnosticRightRole_DiagnosticRightId",
                                         table:    "DiagnosticRightRole",
                                         column:   "DiagnosticRightId");

        // This is the last step of Up, so every table above exists before any index on it is
        // created.
        _ = migrationBuilder.CreateIndex(name:     "IX_DiagnosticRightUser_DiagnosticRightId",
                                         table:    "DiagnosticRightUser",
                                         column:   "DiagnosticRightId");
    }

    #endregion
}
