/*
 * Creates the product tables on SQL Server. Principal tables (product, product_categories, status)
 * come first, then product_common_data, then the tables that reference it, so every foreign key's
 * target exists before its dependent table. Indexes on the foreign-key columns are created last.
 * All foreign keys cascade: deleting a product removes its product_common_data rows and, through
 * them, their category links, status items, supplier items and versions.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class CreateCommonDataStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity with seed 1 and increment 1 numbers products 1, 2, 3 and so on, so
            // id_product is normally not supplied on insert. Where name: is given, the SQL column
            // name differs from the member name; for example, kod_produktu becomes the column "kod
            // produktu", with a space.
            migrationBuilder.CreateTable(
                name: "product",
                columns: table => new
                {
                    id_product = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    kod_produktu = table.Column<string>(name: "kod produktu", type: "nvarchar(50)", maxLength: 50, nullable: false),
                    zdjecie_produktu = table.Column<byte[]>(name: "zdjecie produktu", type: "varbinary(max)", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product", x => x.id_product);
                    // The alternate key makes product codes unique, and it is needed because
                    // product_common_data's foreign key references "kod produktu" rather than
                    // id_product. SQL Server only lets a foreign key point at a primary key or
                    // unique constraint.
                    table.UniqueConstraint("AK_product_kod produktu", x => x.kod_produktu);
                });

            // id_category is a uniqueidentifier with no database default, so each insert must
            // supply the Guid itself.
            migrationBuilder.CreateTable(
                name: "product_categories",
                columns: table => new
                {
                    id_category = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false),
                    Nazwa = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_categories", x => x.id_category);
                });

            // The nvarchar lengths count characters, so a 13-character kolor or a 51-character
            // nazwa is rejected by SQL Server instead of being cut.
            migrationBuilder.CreateTable(
                name: "status",
                columns: table => new
                {
                    id_status = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    nazwa = table.Column<string>(name: "nazwa", type: "nvarchar(50)", maxLength: 50, nullable: false),
                    powiadomienie_pln = table.Column<string>(name: "powiadomienie_pln", type: "nvarchar(500)", maxLength: 500, nullable: false),
                    powiadomienie_spisek = table.Column<string>(name: "powiadomienie_spisek", type: "nvarchar(500)", maxLength: 500, nullable: false),
                    kolor = table.Column<string>(name: "kolor", type: "nvarchar(12)", maxLength: 12, nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_status", x => x.id_status);
                });

            // cena_netto as decimal(10,2) allows 8 digits before the point and 2 after, up to
            // 99999999.99. id_aktywnej_wersji has no foreign key here, so the database does not
            // check it against product_version_item.
            migrationBuilder.CreateTable(
                name: "product_common_data",
                columns: table => new
                {
                    id_record = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    kod_produktu = table.Column<string>(name: "kod_produktu", type: "nvarchar(50)", maxLength: 50, nullable: false),
                    nazwa_produktu = table.Column<string>(name: "nazwa_produktu", type: "nvarchar(100)", maxLength: 100, nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false),
                    jm = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    przelicznik = table.Column<int>(type: "int", nullable: false),
                    cena_netto = table.Column<decimal>(type: "decimal(10,2)", precision: 10, scale: 2, nullable: false),
                    id_aktywnej_wersji = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_common_data", x => x.id_record);
                    // The link is by product code: the value in column "kod_produktu" must exist
                    // in product's "kod produktu". Deleting that product row deletes these rows
                    // and, through the cascades below, their dependents.
                    table.ForeignKey(
                        name: "FK_product_common_data_product_kod_produktu",
                        column: x => x.kod_produktu,
                        principalTable: "product",
                        principalColumn: "kod produktu",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each row links one product_common_data record to one category. No constraint covers
            // (id_record, id_category), so the same pair can be stored more than once.
            migrationBuilder.CreateTable(
                name: "product_category",
                columns: table => new
                {
                    id_category_item = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_record = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_category = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // Both foreign keys below cascade, so a link row is removed when either its
                    // category or its record is deleted.
                    table.PrimaryKey("PK_product_category", x => x.id_category_item);
                    table.ForeignKey(
                        name: "FK_product_category_product_categories_id_category",
                        column: x => x.id_category,
                        principalTable: "product_categories",
                        principalColumn: "id_category",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_product_category_product_common_data_id_record",
                        column: x => x.id_record,
                        principalTable: "product_common_data",
                        principalColumn: "id_record",
                        onDelete: ReferentialAction.Cascade);
                });

            // data_odstawienia is the only nullable column this migration creates; every other
            // column, including uwagi as nvarchar(max), is NOT NULL.
            migrationBuilder.CreateTable(
                name: "product_status_item",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_status = table.Column<int>(type: "int", nullable: false),
                    id_record = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false),
                    wlasciciel_statusu = table.Column<string>(name: "wlasciciel_statusu", type: "nvarchar(100)", maxLength: 100, nullable: false),
                    uwagi = table.Column<string>(name: "uwagi", type: "nvarchar(max)", maxLength: -1, nullable: false),
                    data_odstawienia = table.Column<DateTime>(name: "data_odstawienia", type: "datetime2", nullable: true),
                    odstawienie_nakladki_chemicznej = table.Column<bool>(name: "odstawienie_nakladki_chemicznej", type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_status_item", x => x.id);
                    table.ForeignKey(
                        name: "FK_product_status_item_product_common_data_id_record",
                        column: x => x.id_record,
                        principalTable: "product_common_data",
                        principalColumn: "id_record",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a status row removes every product_status_item that points at it.
                    table.ForeignKey(
                        name: "FK_product_status_item_status_id_status",
                        column: x => x.id_status,
                        principalTable: "status",
                        principalColumn: "id_status",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "product_supplier_item",
                columns: table => new
                {
                    id_supplier = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_record = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false),
                    kod_dostawcy = table.Column<string>(name: "kod_dostawcy", type: "nvarchar(50)", maxLength: 50, nullable: false),
                    dostawca = table.Column<string>(name: "dostawca", type: "nvarchar(150)", maxLength: 150, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_supplier_item", x => x.id_supplier);
                    table.ForeignKey(
                        name: "FK_product_supplier_item_product_common_data_id_record",
                        column: x => x.id_record,
                        principalTable: "product_common_data",
                        principalColumn: "id_record",
                        onDelete: ReferentialAction.Cascade);
                });

            // Versions reference product_common_data through id_product_record rather than a
            // column named id_record. Nothing in the schema limits how many versions of one record
            // have is_active set.
            migrationBuilder.CreateTable(
                name: "product_version_item",
                columns: table => new
                {
                    id_version = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    version_name = table.Column<string>(name: "version_name", type: "nvarchar(20)", maxLength: 20, nullable: false),
                    version_logic_price = table.Column<string>(name: "version_logic_price", type: "nvarchar(max)", nullable: false),
                    dt_create = table.Column<DateTime>(name: "dt create", type: "datetime2", nullable: false),
                    id_product_record = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    is_active = table.Column<bool>(name: "is_active", type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_version_item", x => x.id_version);
                    table.ForeignKey(
                        name: "FK_product_version_item_product_common_data_id_product_record",
                        column: x => x.id_product_record,
                        principalTable: "product_common_data",
                        principalColumn: "id_record",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQL Server does not index foreign-key columns on its own, so each one gets a
            // non-unique index here, which serves joins and the cascade deletes.
            migrationBuilder.CreateIndex(
                name: "IX_product_category_id_category",
                table: "product_category",
                column: "id_category");

            migrationBuilder.CreateIndex(
                name: "IX_product_category_id_record",
                table: "product_category",
                column: "id_record");

            // Only the referencing side needs this index; the referenced "kod produktu" in product
            // is already indexed by its alternate key.
            migrationBuilder.CreateIndex(
                name: "IX_product_common_data_kod_produktu",
                table: "product_common_data",
                column: "kod_produktu");

            migrationBuilder.CreateIndex(
                name: "IX_product_status_item_id_record",
                table: "product_status_item",
                column: "id_record");

            migrationBuilder.CreateIndex(
                name: "IX_product_status_item_id_status",
                table: "product_status_item",
                column: "id_status");

            migrationBuilder.CreateIndex(
                name: "IX_product_supplier_item_id_record",
                table: "product_supplier_item",
                column: "id_record");

            // This is the last index, on the version table's reference to product_common_data, and
            // it is created after all eight tables exist.
            migrationBuilder.CreateIndex(
                name: "IX_product_version_item_id_product_record",
                table: "product_version_item",
                column: "id_product_record");
        }
    }
}
