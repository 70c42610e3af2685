/*
 * Applies and reverts a PostgreSQL schema change through Entity Framework Core. Up adds fourteen
 * tables: users, area types with their styles, sheets and templates, cashdesk logins, cashdesk
 * operations with their headers and details, and transaction headers, items and item money values.
 * It then adds seventeen indexes, and Down drops the same fourteen tables. Both methods only
 * record operations on the MigrationBuilder they receive; EF turns these into SQL and runs them in
 * the order they were added, so the order of calls in each method is the order of the statements.
 * Every foreign key is declared with Restrict. Integer keys come from identity columns, while uuid
 * keys have no default and must be supplied by the application.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        /// <summary>
        /// Creates the tables so that each one comes after every table its foreign keys point at,
        /// because PostgreSQL rejects a foreign key whose referenced table does not exist yet. The
        /// operator_settings and cashdesk_employees tables are referenced here but created
        /// elsewhere, so they must already exist when this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unlike most tables below, user_id, role and module_panel are nullable here, so a
            // users row can exist without an operator; the foreign key is only checked when
            // user_id holds a value.
            migrationBuilder.CreateTable(
                name: "users",
                columns: table => new
                {
                    item_no = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    user_id = table.Column<int>(type: "integer", nullable: true),
                    role = table.Column<int>(type: "integer", nullable: true),
                    module_panel = table.Column<decimal>(type: "money", nullable: true),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    modified_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The integer item_no keys use identity by default, so PostgreSQL generates
                    // the next value only when an insert leaves item_no out. An explicit item_no
                    // is accepted but does not advance the identity sequence, so a later generated
                    // value can collide with it and fail on this primary key. module_panel uses
                    // the PostgreSQL money type, which keeps a fixed number of fraction digits set
                    // by the server's lc_monetary locale, so stored amounts are rounded to that
                    // precision.
                    table.PrimaryKey("pk_users", x => x.item_no);
                    // With Restrict, an operator_settings row cannot be deleted while any users
                    // row still points at it; the dependent rows have to be removed or re-pointed
                    // first.
                    table.ForeignKey(
                        name: "fk_operator_id_users",
                        column: x => x.user_id,
                        principalTable: "operator_settings",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Here user_id is not nullable, so every area_types row must name an existing
            // operator_settings row at insert time.
            migrationBuilder.CreateTable(
                name: "area_types",
                columns: table => new
                {
                    item_no = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    user_id = table.Column<int>(type: "integer", nullable: false),
                    created_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    modified_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // cancel_date is NOT NULL and has no default, so every insert into area_types
                    // must supply it, as it must created_date; only modified_date may be left
                    // NULL.
                    table.PrimaryKey("pk_area_types", x => x.item_no);
                    // PostgreSQL accepts this constraint only if operator_settings.item_no carries
                    // a primary key or unique constraint and has a type compatible with the
                    // integer user_id. Without these, this CREATE TABLE fails and the rest of Up
                    // does not run.
                    table.ForeignKey(
                        name: "fk_user_id_area_types",
                        column: x => x.user_id,
                        principalTable: "operator_settings",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table must be created before area_types_styles_templates, whose foreign key
            // references its item_no.
            migrationBuilder.CreateTable(
                name: "area_types_styles",
                columns: table => new
                {
                    item_no = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    sheet = table.Column<int>(type: "integer", nullable: false),
                    color_type = table.Column<int>(type: "integer", nullable: false),
                    cell = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    user_id = table.Column<int>(type: "integer", nullable: false, defaultValueSql: "(0)", maxLength: 5),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    update_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // cell is character varying(100), so PostgreSQL rejects an insert whose value
                    // is longer than 100 characters, unless the extra characters are all spaces.
                    // It does not silently cut the value. sheet and color_type are required
                    // integers with no default.
                    table.PrimaryKey("pk_area_types_styles", x => x.item_no);
                    // Because user_id defaults to 0, an insert that leaves user_id out passes this
                    // check only if operator_settings has a row whose item_no is 0. Otherwise the
                    // insert fails with a foreign key violation.
                    table.ForeignKey(
                        name: "fk_operator_id_area_types_styles",
                        column: x => x.user_id,
                        principalTable: "operator_settings",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Sheets carry the same operator link and the same default of 0 on user_id as the
            // styles table.
            migrationBuilder.CreateTable(
                name: "area_types_styles_sheets",
                columns: table => new
                {
                    item_no = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    sheet_index = table.Column<int>(type: "integer", nullable: false, maxLength: 10),
                    color_type_description = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: false),
                    user_id = table.Column<int>(type: "integer", nullable: false, defaultValueSql: "(0)", maxLength: 5),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // color_type_description is limited to 50 characters and is required, so an
                    // insert must supply it within that length. The date and cancel_date columns
                    // are also required and have no default.
                    table.PrimaryKey("pk_area_types_styles_sheets", x => x.item_no);
                    // With Restrict, deleting an operator_settings row that a sheet still names
                    // fails at once with a foreign key violation. This holds even inside a
                    // transaction that would remove the sheet in a later statement, because
                    // PostgreSQL checks RESTRICT immediately and does not allow it to be deferred.
                    table.ForeignKey(
                        name: "fk_operator_id_area_types_styles_sheets",
                        column: x => x.user_id,
                        principalTable: "operator_settings",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table has no foreign keys, so it can be created at any point; the employee
            // table that references it through credit_card_type is not created here.
            migrationBuilder.CreateTable(
                name: "cashdesk_employees_credit_card_types",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    name = table.Column<string>(type: "text", nullable: true),
                    card_number_pattern = table.Column<string>(type: "text", nullable: true),
                    expiration_date_pattern = table.Column<string>(type: "text", nullable: true),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // item_no is a uuid with no default, so the application must supply a new Guid
                    // for every row. A repeated Guid fails on this primary key. name and both
                    // pattern columns may be NULL; only date is required.
                    table.PrimaryKey("pk_cashdesk_employees_credit_card_types", x => x.item_no);
                });

            // Rows here depend on cashdesk_employees. Because of Restrict, an employee referenced
            // by a header cannot be deleted.
            migrationBuilder.CreateTable(
                name: "cashdesk_operations_header",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    document_no = table.Column<string>(type: "text", nullable: false),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    value = table.Column<decimal>(type: "numeric(22,2)", nullable: false),
                    sale_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    sale_document = table.Column<string>(type: "text", nullable: false),
                    print_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cashdesk_operations_employees_type_uuid = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The date default CURRENT_TIMESTAMP gives the start time of the current
                    // transaction, so all headers inserted in one transaction get the same date.
                    // It is stored in the session's time zone because the column has no zone.
                    // value is numeric(22,2): 10.005 is stored as 10.01, and numbers with more
                    // than 20 digits before the point raise an overflow error.
                    table.PrimaryKey("pk_cashdesk_operations_header", x => x.item_no);
                    // The referencing column is a uuid, so cashdesk_employees.item_no must also be
                    // a uuid key for PostgreSQL to accept this constraint. The column is NOT NULL,
                    // so every header names an existing employee.
                    table.ForeignKey(
                        name: "fk_cashdesk_operations_header_employee_id",
                        column: x => x.cashdesk_operations_employees_type_uuid,
                        principalTable: "cashdesk_employees",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Must exist before cashdesk_transactions_headers and
            // cashdesk_operations_transactions, which both reference its item_no.
            migrationBuilder.CreateTable(
                name: "cashdesk_operations",
                columns: table => new
                {
                    item_no = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    register_no = table.Column<string>(type: "text", nullable: false),
                    sale_employee_id = table.Column<int>(type: "integer", nullable: false),
                    employee_deposit_id = table.Column<int>(type: "integer", nullable: false),
                    summary_netto = table.Column<decimal>(type: "numeric(22,2)", nullable: false),
                    user_id = table.Column<int>(type: "integer", nullable: false, defaultValueSql: "(0)"),
                    created_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    close_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    update_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "'1899-12-30T00:00:00.000Z' at time zone 'UTC'"),
                    employee_uuid = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // cancel_date is filled from a fixed constant expression when an insert leaves
                    // it out. close_date and update_date have no default and must be given on
                    // every insert. sale_employee_id, employee_deposit_id and user_id carry no
                    // foreign key, so the database stores whatever integer they hold, including
                    // the default 0 for user_id.
                    table.PrimaryKey("pk_cashdesk_operations", x => x.item_no);
                    // employee_uuid is required, so an operation cannot be saved without an
                    // existing cashdesk_employees row. With Restrict, that employee cannot be
                    // deleted while any operation still refers to it.
                    table.ForeignKey(
                        name: "fk_cashdesk_operations_cashdesk_employee_id",
                        column: x => x.employee_uuid,
                        principalTable: "cashdesk_employees",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Created after area_types_styles so that fk_uuid_area_types_styles_templates can
            // reference it.
            migrationBuilder.CreateTable(
                name: "area_types_styles_templates",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    name = table.Column<string>(type: "text", nullable: true),
                    value = table.Column<string>(type: "text", nullable: true),
                    user_id = table.Column<int>(type: "integer", nullable: true),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    end_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    uuid = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // item_no is an application-supplied uuid. user_id here is nullable and has no
                    // foreign key, unlike the user_id columns of the other area_types tables.
                    // end_date may be NULL, while date is required.
                    table.PrimaryKey("pk_area_types_styles_templates", x => x.item_no);
                    // The column named uuid is an integer holding the item_no of an
                    // area_types_styles row. Because it is NOT NULL, each template belongs to
                    // exactly one style, and the non-unique index on it lets one style have many
                    // templates.
                    table.ForeignKey(
                        name: "fk_uuid_area_types_styles_templates",
                        column: x => x.uuid,
                        principalTable: "area_types_styles",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Every login must point at an operator_settings row through web_service_uuid, and
            // with Restrict that operator cannot be deleted while logins reference it.
            migrationBuilder.CreateTable(
                name: "cashdesk_logins",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    deep_import_type = table.Column<int>(type: "integer", nullable: false),
                    web_service_uuid = table.Column<int>(type: "integer", nullable: false),
                    web_service_url = table.Column<string>(type: "text", nullable: false),
                    web_service_username = table.Column<string>(type: "text", nullable: false),
                    web_service_password = table.Column<string>(type: "text", nullable: false),
                    username = table.Column<string>(type: "text", nullable: false),
                    password = table.Column<string>(type: "text", nullable: false),
                    vehicle_license_plate_type = table.Column<int>(type: "integer", nullable: false),
                    use_terminal_proxy = table.Column<bool>(type: "boolean", nullable: false),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Every column except cancel_date is NOT NULL with no default, so an insert
                    // must supply all of them. vehicle_license_plate_type and deep_import_type are
                    // plain integers with no constraint on their values.
                    table.PrimaryKey("pk_cashdesk_logins", x => x.item_no);
                    // web_service_uuid is declared integer like the user_id columns that reference
                    // the same operator_settings key. A Guid value would not match this
                    // constraint.
                    table.ForeignKey(
                        name: "fk_web_service_id_cashdesk_logins",
                        column: x => x.web_service_uuid,
                        principalTable: "operator_settings",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Depends on cashdesk_operations_header, which is created above. The unique index on
            // uuid created later limits each header to at most one details row, matching the
            // one-to-one relationship in the model.
            migrationBuilder.CreateTable(
                name: "cashdesk_operations_header_details",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    external_credit_card_payment = table.Column<bool>(type: "boolean", nullable: false),
                    value = table.Column<string>(type: "text", nullable: false),
                    card_expiration_date = table.Column<string>(type: "text", nullable: false),
                    card_number = table.Column<string>(type: "text", nullable: false),
                    @operator = table.Column<string>(type: "text", nullable: false),
                    transactionid = table.Column<string>(type: "text", nullable: false),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // @operator uses the C# verbatim prefix because operator is a C# keyword; the
                    // column itself is named operator. value, card_number and card_expiration_date
                    // are stored as free text, so the database does not check their format.
                    table.PrimaryKey("pk_cashdesk_operations_header_details", x => x.item_no);
                    // Because uuid is NOT NULL and must match an existing header's item_no, the
                    // header row has to be inserted before its details row. With Restrict, a
                    // header cannot be deleted while its details row remains.
                    table.ForeignKey(
                        name: "fk_cashdesk_operations_header_details_uuid",
                        column: x => x.uuid,
                        principalTable: "cashdesk_operations_header",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Created before cashdesk_operations_transactions and cashdesk_transactions_items,
            // which both reference its item_no.
            migrationBuilder.CreateTable(
                name: "cashdesk_transactions_headers",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    transaction_uuid = table.Column<Guid>(type: "uuid", nullable: true),
                    transaction_no = table.Column<int>(type: "integer", nullable: false),
                    transaction_summary = table.Column<decimal>(type: "numeric", nullable: false),
                    transaction_summaryVat = table.Column<decimal>(type: "numeric", nullable: false),
                    staff_no = table.Column<string>(type: "text", nullable: false),
                    kaskoId = table.Column<int>(type: "integer", nullable: false),
                    register_no = table.Column<int>(type: "integer", nullable: false),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    employee_id = table.Column<int>(type: "integer", nullable: false),
                    document_number = table.Column<string>(type: "text", nullable: false),
                    document_status = table.Column<int>(type: "integer", nullable: false),
                    document_type = table.Column<int>(type: "integer", nullable: false),
                    document_cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    vehicle_id = table.Column<int>(type: "integer", nullable: true),
                    selectedPaidForValue = table.Column<decimal>(type: "numeric", nullable: true),
                    document_external_number = table.Column<string>(type: "text", nullable: false),
                    currency = table.Column<string>(type: "text", nullable: false),
                    change = table.Column<decimal>(type: "numeric", nullable: false)
                },
                constraints: table =>
                {
                    // EF quotes identifiers, so the mixed-case columns transaction_summaryVat,
                    // kaskoId and selectedPaidForValue keep their capitals in PostgreSQL.
                    // Hand-written SQL must double-quote them, as in "kaskoId"; unquoted kaskoId
                    // folds to kaskoid and is not found. The plain numeric columns keep the full
                    // precision given, unlike the numeric(22,2) columns above.
                    table.PrimaryKey("pk_cashdesk_transactions_headers", x => x.item_no);
                    // transaction_no holds the integer item_no of a cashdesk_operations row and is
                    // required. Each header belongs to one operation, and the non-unique index on
                    // it allows many headers per operation.
                    table.ForeignKey(
                        name: "fk_cashdesk_transactions_headers_transaction_no",
                        column: x => x.transaction_no,
                        principalTable: "cashdesk_operations",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table has two required parents, cashdesk_operations and
            // cashdesk_transactions_headers, so it has to come after both.
            migrationBuilder.CreateTable(
                name: "cashdesk_operations_transactions",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    operation_id = table.Column<int>(type: "integer", nullable: false),
                    type = table.Column<string>(type: "text", nullable: false),
                    description = table.Column<string>(type: "text", nullable: false),
                    prefix = table.Column<string>(type: "text", nullable: true),
                    value = table.Column<string[]>(type: "text[]", nullable: false),
                    suffix = table.Column<string>(type: "text", nullable: true),
                    currency = table.Column<string>(type: "text", nullable: false),
                    include_approved = table.Column<bool>(type: "boolean", nullable: false),
                    transaction_intent_uuid = table.Column<Guid>(type: "uuid", nullable: true),
                    stock_no = table.Column<int>(type: "integer", nullable: false),
                    limit_threshold = table.Column<int>(type: "integer", nullable: false),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    cancel_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    transaction_no = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // value is a text array mapped from string[]. NOT NULL requires an array to be
                    // present, though an empty array satisfies it. operation_id has no foreign
                    // key, so the database does not check it against cashdesk_operations.
                    table.PrimaryKey("pk_cashdesk_operations_transactions", x => x.item_no);
                    // Both this table and cashdesk_transactions_headers reference
                    // cashdesk_operations through transaction_no. Deleting an operation therefore
                    // needs its rows in both tables removed first, or Restrict rejects the delete.
                    table.ForeignKey(
                        name: "fk_cashdesk_operations_transactions_transaction_no",
                        column: x => x.transaction_no,
                        principalTable: "cashdesk_operations",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                    // The model maps this link as one-to-one, but the index created on uuid below
                    // is not unique, so the database itself allows several rows per header.
                    table.ForeignKey(
                        name: "fk_cashdesk_operations_transactions_uuid",
                        column: x => x.uuid,
                        principalTable: "cashdesk_transactions_headers",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // The unique index on uuid created below allows many NULLs, because PostgreSQL does
            // not treat NULLs as equal in a unique index. Only non-null uuids must be distinct.
            migrationBuilder.CreateTable(
                name: "cashdesk_transactions_items",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    transaction_headerno = table.Column<Guid>(type: "uuid", nullable: false),
                    register_no = table.Column<int>(type: "integer", nullable: false),
                    item_stock_no = table.Column<int>(type: "integer", nullable: true),
                    item_quantity = table.Column<int>(type: "integer", nullable: false),
                    paid = table.Column<decimal>(type: "numeric", nullable: false),
                    change_value = table.Column<decimal>(type: "numeric", nullable: false),
                    discount = table.Column<decimal>(type: "numeric", nullable: false),
                    discount_type = table.Column<int>(type: "integer", nullable: false),
                    item_price_netto = table.Column<decimal>(type: "numeric", nullable: false),
                    item_price_netto_org = table.Column<decimal>(type: "numeric", nullable: false),
                    item_vat_value = table.Column<decimal>(type: "numeric", nullable: false),
                    item_price_gross = table.Column<decimal>(type: "numeric", nullable: false),
                    item_source_table = table.Column<int>(type: "integer", nullable: false),
                    item_type = table.Column<string>(type: "text", nullable: false),
                    stock_name = table.Column<string>(type: "text", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: true),
                    date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    item_time = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    processing_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    last_modification_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    price_base_value = table.Column<decimal>(type: "numeric", nullable: true)
                },
                constraints: table =>
                {
                    // The key and foreign key names here are spelled cashdesk_transacions, which
                    // differs from the table name. Scripts or code that refer to these constraints
                    // by name must use them exactly as written.
                    table.PrimaryKey("pk_cashdesk_transacions_items", x => x.item_no);
                    // Every item must name an existing cashdesk_transactions_headers row through
                    // transaction_headerno. The non-unique index on that column lets one header
                    // hold many items.
                    table.ForeignKey(
                        name: "fk_cashdesk_transacions_items_transaction_headerno",
                        column: x => x.transaction_headerno,
                        principalTable: "cashdesk_transactions_headers",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // Created last because it references cashdesk_transactions_items.
            migrationBuilder.CreateTable(
                name: "cashdesk_transactions_items_money_values",
                columns: table => new
                {
                    item_no = table.Column<Guid>(type: "uuid", nullable: false),
                    payment_method = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    manual_destination_value = table.Column<decimal>(type: "numeric", nullable: false),
                    purchase_price = table.Column<decimal>(type: "numeric", nullable: false),
                    normal_value = table.Column<decimal>(type: "numeric", nullable: false),
                    manual_origin_value = table.Column<decimal>(type: "numeric", nullable: false),
                    choice_favourite_value = table.Column<decimal>(type: "numeric", nullable: false),
                    destination_value = table.Column<decimal>(type: "numeric", nullable: false),
                    na_price_value = table.Column<decimal>(type: "numeric", nullable: false),
                    price_base = table.Column<int>(type: "integer", nullable: false),
                    origin_value = table.Column<decimal>(type: "numeric", nullable: false),
                    cost_price = table.Column<decimal>(type: "numeric", nullable: false),
                    price_base_value = table.Column<decimal>(type: "numeric", nullable: false),
                    gross = table.Column<decimal>(type: "numeric", nullable: false),
                    value = table.Column<decimal>(type: "numeric", nullable: false),
                    manual_value = table.Column<decimal>(type: "numeric", nullable: false),
                    value1 = table.Column<decimal>(type: "numeric", nullable: false),
                    value2 = table.Column<decimal>(type: "numeric", nullable: false),
                    time_value = table.Column<decimal>(type: "numeric", nullable: false),
                    transaction_itemsuuid = table.Column<Guid>(type: "uuid", nullable: true),
                    processing_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    start_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    end_date = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The uuid and transaction_itemsuuid columns carry no foreign key, so only
                    // payment_method is checked against cashdesk_transactions_items. All the
                    // numeric columns here have no declared precision and keep values exactly as
                    // given. The primary key name uses the same cashdesk_transacions spelling as
                    // the items table's constraints.
                    table.PrimaryKey("pk_cashdesk_transacions_items_money_values", x => x.item_no);
                    // The foreign key sits on payment_method. Together with the unique index on
                    // payment_method, it allows at most one money-values row per item.
                    table.ForeignKey(
                        name: "fk_cashdesk_transacions_items_money_values_uuid",
                        column: x => x.payment_method,
                        principalTable: "cashdesk_transactions_items",
                        principalColumn: "item_no",
                        onDelete: ReferentialAction.Restrict);
                });

            // The indexes are created after all tables so that each referenced column already
            // exists. Indexing each foreign key column also speeds up the Restrict checks run when
            // a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_users_user_id",
                table: "users",
                column: "user_id");

            // PostgreSQL indexes primary keys and unique constraints on its own but not
            // referencing columns, so this index is added explicitly. It is not unique, so one
            // operator may own any number of area types.
            migrationBuilder.CreateIndex(
                name: "IX_area_types_user_id",
                table: "area_types",
                column: "user_id");

            // Without this index, each Restrict check on an operator_settings delete would scan
            // all of area_types_styles to find rows that still refer to it.
            migrationBuilder.CreateIndex(
                name: "IX_area_types_styles_user_id",
                table: "area_types_styles",
                column: "user_id");

            // Rows that took the default user_id of 0 all share one key in this index.
            migrationBuilder.CreateIndex(
                name: "IX_area_types_styles_sheets_user_id",
                table: "area_types_styles_sheets",
                column: "user_id");

            // This index is non-unique on the integer uuid column, matching many templates per
            // style.
            migrationBuilder.CreateIndex(
                name: "IX_area_types_styles_templates_uuid",
                table: "area_types_styles_templates",
                column: "uuid");

            // This index is built on cashdesk_employees, which Up does not create. That table and
            // its credit_card_type column must already exist, or CREATE INDEX fails and the
            // migration stops.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_employees_credit_card_type",
                table: "cashdesk_employees",
                column: "credit_card_type");

            // This index is non-unique, so several logins may point at the same operator_settings
            // row.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_logins_web_service_uuid",
                table: "cashdesk_logins",
                column: "web_service_uuid");

            // Lookups of all operations for one employee, and Restrict checks when deleting an
            // employee, use this index on employee_uuid.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_operations_employee_uuid",
                table: "cashdesk_operations",
                column: "employee_uuid");

            // This name is 69 characters, above PostgreSQL's default 63-byte identifier limit, so
            // the server stores only its first 63 characters. Later SQL naming the index is cut
            // the same way and still matches.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_operations_header_cashdesk_operations_employees_type_uuid",
                table: "cashdesk_operations_header",
                column: "cashdesk_operations_employees_type_uuid");

            // The unique index enforces the one-to-one link between a header and its details. A
            // second details row for the same header fails with a unique violation.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_operations_header_details_uuid",
                table: "cashdesk_operations_header_details",
                column: "uuid",
                unique: true);

            // This index is non-unique, so one cashdesk_operations row can have many operation
            // transactions.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_operations_transactions_transaction_no",
                table: "cashdesk_operations_transactions",
                column: "transaction_no");

            // uuid holds the item_no of a cashdesk_transactions_headers row, so finding the
            // transactions that belong to one header can use this index.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_operations_transactions_uuid",
                table: "cashdesk_operations_transactions",
                column: "uuid");

            // transaction_no repeats across headers of the same operation, so this index is not
            // unique.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_transactions_headers_transaction_no",
                table: "cashdesk_transactions_headers",
                column: "transaction_no");

            // uuid in cashdesk_transactions_headers is neither a foreign key nor unique, so two
            // headers may share a value; this index only speeds lookups by it.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_transactions_headers_uuid",
                table: "cashdesk_transactions_headers",
                column: "uuid");

            // This index covers the foreign key from items to their header and allows many items
            // per header.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_transactions_items_transaction_headerno",
                table: "cashdesk_transactions_items",
                column: "transaction_headerno");

            // The unique index lets a non-null item uuid appear only once across all items.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_transactions_items_uuid",
                table: "cashdesk_transactions_items",
                column: "uuid",
                unique: true);

            // The unique index on payment_method limits each transaction item to a single
            // money-values row.
            migrationBuilder.CreateIndex(
                name: "IX_cashdesk_transactions_items_money_values_payment_method",
                table: "cashdesk_transactions_items_money_values",
                column: "payment_method",
                unique: true);
        }

        /// <summary>
        /// Drops the tables created by Up. A child table has to be dropped before the table its
        /// foreign key references, or PostgreSQL refuses the drop.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only references operator_settings, which this migration does not drop, so it can go
            // first.
            migrationBuilder.DropTable(
                name: "users");

            // DROP TABLE also removes the table's own constraints and indexes, so
            // IX_area_types_user_id goes with area_types. Nothing in this migration references
            // area_types.
            migrationBuilder.DropTable(
                name: "area_types");

            // No other table references area_types_styles_sheets, so its position in the drop
            // order is free.
            migrationBuilder.DropTable(
                name: "area_types_styles_sheets");

            // Dropped before area_types_styles, whose item_no it references.
            migrationBuilder.DropTable(
                name: "area_types_styles_templates");

            // cashdesk_logins only references operator_settings, which stays, so it can be dropped
            // at any point.
            migrationBuilder.DropTable(
                name: "cashdesk_logins");

            // Dropped before cashdesk_operations_header, which it references.
            migrationBuilder.DropTable(
                name: "cashdesk_operations_header_details");

            // This table references both cashdesk_transactions_headers and cashdesk_operations, so
            // it has to be dropped before either of them.
            migrationBuilder.DropTable(
                name: "cashdesk_operations_transactions");

            // Dropped before cashdesk_transactions_items, which it references through
            // payment_method.
            migrationBuilder.DropTable(
                name: "cashdesk_transactions_items_money_values");

            // area_types_styles can be dropped only now, after area_types_styles_templates, which
            // referenced its item_no, has already gone.
            migrationBuilder.DropTable(
                name: "area_types_styles");

            // Its details table was dropped above, and the cashdesk_employees table it references
            // is kept, so this drop succeeds.
            migrationBuilder.DropTable(
                name: "cashdesk_operations_header");

            // cashdesk_transactions_items must go after its money-values table and before
            // cashdesk_transactions_headers, which it references.
            migrationBuilder.DropTable(
                name: "cashdesk_transactions_items");

            // Both tables that referenced cashdesk_transactions_headers, the items and the
            // operation transactions, are already gone at this point.
            migrationBuilder.DropTable(
                name: "cashdesk_transactions_headers");

            // Dropped after cashdesk_operations_transactions and cashdesk_transactions_headers,
            // which both reference it.
            migrationBuilder.DropTable(
                name: "cashdesk_operations");

            // Nothing created here references this table, so it can be dropped last.
            migrationBuilder.DropTable(
                name: "cashdesk_employees_credit_card_types");
        }
    }
}
