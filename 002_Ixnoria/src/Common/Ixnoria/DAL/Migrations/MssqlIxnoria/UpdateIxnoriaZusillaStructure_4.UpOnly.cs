/*
 * Reshapes the IxnoriaPremiumOrderLists table and creates a TitelAttribute table, in the forward
 * direction only. Up first renames thirteen existing columns to CL_-prefixed names, which keeps
 * their data, and then adds seven new columns. It then creates TitelAttribute, which has a
 * nullable key pointing back into its own table. Last, it indexes FK_OrdersList_Id and ties it to
 * OrdersLists.Id, so the column additions must stay ahead of the index and key steps.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RenameColumn changes only the name, so stored values survive; every later step that
            // touches these columns has to use the CL_ names, and the renames run on through
            // CustomerId and EarliestEstimatedDeliveryDate.
            migrationBuilder.RenameColumn(
                name: "MachineDefinedImportURL",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_MachineDefinedImportURL");

            migrationBuilder.RenameColumn(
                name: "AmazonNodeName",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_AmazonNodeName");

            migrationBuilder.RenameColumn(
                name: "Priority",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_Priority");

            migrationBuilder.RenameColumn(
                name: "SchemaVersion",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_SchemaVersion");

            migrationBuilder.RenameColumn(
                name: "Lang",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_Lang");

            migrationBuilder.RenameColumn(
                name: "ShippingMethodId",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_ShippingMethodId");

            migrationBuilder.RenameColumn(
                name: "AmazonStatus",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_AmazonStatus");

            migrationBuilder.RenameColumn(
                name: "PurchaseDate",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_PurchaseDate");

            migrationBuilder.RenameColumn(
                name: "SchemaURL",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_SchemaURL");

            // The old OrdersList_Id values stay in CL_OrdersList_Id; the foreign key created at
            // the end of Up goes on the separate new FK_OrdersList_Id column, so these values are
            // not checked against OrdersLists.
            migrationBuilder.RenameColumn(
                name: "OrdersList_Id",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_OrdersList_Id");

            migrationBuilder.RenameColumn(
                name: "MerchantOrderId",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_MerchantOrderId");

            migrationBuilder.RenameColumn(
                name: "CustomerId",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_CustomerId");

            migrationBuilder.RenameColumn(
                name: "EarliestEstimatedDeliveryDate",
                table: "IxnoriaPremiumOrderLists",
                newName: "CL_EarliestEstimatedDeliveryDate");

            // With no type argument, the store type for this and the other added columns comes
            // from the provider's mapping of the CLR type; nullable: true lets existing rows take
            // NULL.
            migrationBuilder.AddColumn<int>(
                name: "OL_ListPrice",
                table: "IxnoriaPremiumOrderLists",
                nullable: true);

            // A non-nullable column added to a table that may already hold rows needs a default,
            // so every existing row gets false; the same holds for RequiresIdentityProof,
            // IsOrderOnHold and IncompleteOrder below.
            migrationBuilder.AddColumn<bool>(
                name: "IsPremium",
                table: "IxnoriaPremiumOrderLists",
                nullable: false,
                defaultValue: false);

            // Added as nullable text, so existing rows read NULL and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: "IsBusinessOrder",
                table: "IxnoriaPremiumOrderLists",
                nullable: true);

            // Nullable so existing rows start with NULL, which the foreign key added at the end of
            // Up accepts; a non-null default would have to match an existing OrdersLists.Id or
            // creating that key would fail.
            migrationBuilder.AddColumn<Guid>(
                name: "FK_OrdersList_Id",
                table: "IxnoriaPremiumOrderLists",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "RequiresIdentityProof",
                table: "IxnoriaPremiumOrderLists",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsOrderOnHold",
                table: "IxnoriaPremiumOrderLists",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IncompleteOrder",
                table: "IxnoriaPremiumOrderLists",
                nullable: false,
                defaultValue: false);
            
            // The table is new and empty, so non-nullable columns such as TitelImportStatusType
            // need no default. RefNr is nvarchar(450) while the other text columns are
            // nvarchar(max); in SQL Server only the bounded one can be an index key column, though
            // no index on it is made here.
            migrationBuilder.CreateTable(
                name: "TitelAttribute",
                columns: table => new
                {
                    PK_Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TitelVariante = table.Column<int>(type: "int", nullable: true),
                    RefNr = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CL_Interpret = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Produktionsdatum = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CL_Veroeffentlichung = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CL_Studio = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Uebersetzung = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ReleaseDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CL_SupplierProductGroupID = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_SupplierProductGroupDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ProductGroupID = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ProductGroupDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ProductTypeID = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ProductTypeDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_BrandLabel = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Label = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Manufacturer = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Publisher = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Format = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_FormatInformation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Region = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_FSK = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_BSW = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_HardwarePlattform = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_ESRB = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_IMDBId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_DVDReleaseDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CL_VideoStandard = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_SuperThemen = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Serie = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CL_Platform = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OL_FilmTitel = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TitelImportStatusType = table.Column<int>(type: "int", nullable: false),
                    ImportEntryType = table.Column<int>(type: "int", nullable: true),
                    PK_TitelAttributeId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // PK_Id is the primary key; PK_TitelAttributeId, despite its prefix, is an
                    // ordinary nullable column that serves the self-reference below.
                    table.PrimaryKey("PK_TitelAttribute", x => x.PK_Id);
                    // Self-reference: a row may point at another TitelAttribute row through its
                    // PK_Id, or hold NULL. No onDelete is given, so the default NoAction applies
                    // and the database refuses to delete a row that other rows still point at.
                    table.ForeignKey(
                        name: "FK_TitelAttribute_TitelAttribute_PK_TitelAttributeId",
                        column: x => x.PK_TitelAttributeId,
                        principalTable: "TitelAttribute",
                        principalColumn: "PK_Id");
                });

            // Indexes the new foreign key column so joins to OrdersLists and the delete checks
            // made by the Restrict key below need not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaPremiumOrderLists_FK_OrdersList_Id",
                table: "IxnoriaPremiumOrderLists",
                column: "FK_OrdersList_Id");

            // Supports finding the rows that point at a given TitelAttribute row, a lookup the
            // database also makes when such a row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_TitelAttribute_PK_TitelAttributeId",
                table: "TitelAttribute",
                column: "PK_TitelAttributeId");

            // Restrict makes the database reject deleting an OrdersLists row while any
            // IxnoriaPremiumOrderLists row still holds its Id; rows with NULL in FK_OrdersList_Id
            // are linked to no OrdersLists row and are not checked.
            migrationBuilder.AddForeignKey(
                name: "FK_IxnoriaPremiumOrderLists_OrdersLists_FK_OrdersList_Id",
                table: "IxnoriaPremiumOrderLists",
                column: "FK_OrdersList_Id",
                principalTable: "OrdersLists",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
