/*
 * Defines an Entity Framework Core migration for the SQL Server context. Applying it creates
 * fourteen tables. Reverting it drops the same fourteen. Up builds thirteen tables that have only
 * a primary key, then core_user_role_for_upper_roles with a cascading foreign key to core_users.
 * After that it attaches a second cascading foreign key from core_user_role_user_param_upper_roles
 * and indexes both foreign-key columns. Apart from those two constraints, the database does not
 * check the id columns that link tables by name and type, such as id_firma, id_prz or id_oper.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230413104826_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // cat_lokalizacja is keyed by a Guid for which no identity or default is declared, so
            // the inserting side must supply the value. Every column is NOT NULL, so an insert
            // must set lokalizacja, kod_kraju, id_firma, id_zas_versja and ts_insert as well as
            // the key.
            migrationBuilder.CreateTable(
                name: "cat_lokalizacja",
                columns: table => new
                {
                    id_lokalizacja = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    lokalizacja = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_zas_versja = table.Column<int>(type: "int", nullable: false),
                    kod_kraju = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is declared with no extra options, so SQL Server makes it
                    // the clustered index on id_lokalizacja.
                    table.PrimaryKey("PK_cat_lokalizacja", x => x.id_lokalizacja);
                });

            // IxnoriaDaneSerwisowe allows NULL in every column except the key, so a row can
            // consist of nothing but its generated id. dataWaznosci is nvarchar, so comparing or
            // sorting it works on text rather than on dates.
            migrationBuilder.CreateTable(
                name: "IxnoriaDaneSerwisowe",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    numerUniqId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    dataWaznosci = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    numerUnikalny = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The key column carries the SqlServer:Identity annotation with seed 1 and
                    // step 1. The database therefore numbers rows 1, 2, 3 and onwards in insert
                    // order, and an insert must not supply id unless IDENTITY_INSERT is on.
                    table.PrimaryKey("PK_IxnoriaDaneSerwisowe", x => x.id);
                });

            // firm holds id_lokalizacja as a required Guid with no foreign key, so the database
            // accepts a value that has no matching cat_lokalizacja row. ts_insert is required
            // while ts_update may be NULL.
            migrationBuilder.CreateTable(
                name: "firm",
                columns: table => new
                {
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_obiekt = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_zas_versja = table.Column<int>(type: "int", nullable: false),
                    nazwa_f = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    id_lokalizacja = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Clustered primary key on id_firma; no other index is created on this table.
                    table.PrimaryKey("PK_firm", x => x.id_firma);
                });

            // nar_etap declares ts_update as NOT NULL, as core_param_dic_attributes also does,
            // while the other tables leave their update timestamp nullable. An insert here must
            // therefore already supply a value for ts_update.
            migrationBuilder.CreateTable(
                name: "nar_etap",
                columns: table => new
                {
                    id_etap = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_zas_obw = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    branza = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ozn_1 = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on id_etap. id_zas_obw in this table has the same name and type
                    // as the keys of zas_dost_obw and zas_urz, but it is not constrained to
                    // either.
                    table.PrimaryKey("PK_nar_etap", x => x.id_etap);
                });

            // zas_dost_obw mixes key types: id_para is bigint like cat_para.id_para, id_dost is
            // int, and the remaining references are Guids, none enforced by a foreign key.
            // id_prz_kalkulacji is decimal(20,2), so it holds at most 18 digits before the point
            // and 2 after. The update column is named ts_udpdate here and in zas_prz, unlike
            // ts_update elsewhere, and mappings and queries must use that name exactly.
            migrationBuilder.CreateTable(
                name: "zas_dost_obw",
                columns: table => new
                {
                    id_zas_obw = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_udpdate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_dost_para = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_prz = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_para = table.Column<long>(type: "bigint", nullable: false),
                    id_srv_usl_w_akt = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_zas_ver = table.Column<int>(type: "int", nullable: false),
                    id_prz_kalkulacji = table.Column<decimal>(type: "decimal(20,2)", nullable: true),
                    ref_fkt_tp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    id_dost = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on id_zas_obw; zas_urz uses the same column name and type for
                    // its own key.
                    table.PrimaryKey("PK_zas_dost_obw", x => x.id_zas_obw);
                });

            // zas_prz stores ref_rodzaj_prz and typ_przekazania as required int codes and rep_ins
            // as a required smallint, which ranges from -32768 to 32767. id_dost_para may be NULL
            // here, as it may in zas_dost_obw and zas_urz.
            migrationBuilder.CreateTable(
                name: "zas_prz",
                columns: table => new
                {
                    id_prz = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_udpdate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ref_rodzaj_prz = table.Column<int>(type: "int", nullable: false),
                    ref_oper = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_dost_para = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    typ_przekazania = table.Column<int>(type: "int", nullable: false),
                    rep_ins = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on id_prz. zas_statby uses id_prz as its own primary key, so
                    // that table can hold at most one row per id_prz value.
                    table.PrimaryKey("PK_zas_prz", x => x.id_prz);
                });

            // core_param_values is the widest table here. An insert must set every NOT NULL
            // column, for example parameter_string_value, parameter_date_from_value and operator.
            // parameter_number_value, parameter_date_to_value and parameter_file may be NULL. The
            // C# name @operator is a verbatim identifier, because operator is a keyword, and the
            // column is created as operator. parameter_code is nvarchar(450), which is 900 bytes,
            // small enough to serve as an index key, unlike nvarchar(max).
            migrationBuilder.CreateTable(
                name: "core_param_values",
                columns: table => new
                {
                    id_core_param_value = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_core_param = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    irid = table.Column<long>(type: "bigint", nullable: false),
                    row_ver = table.Column<long>(type: "bigint", nullable: false),
                    parameter_value = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    dim_order = table.Column<int>(type: "int", nullable: false),
                    id_dim_val_no_for_dim_order = table.Column<decimal>(type: "decimal(20,2)", nullable: true),
                    id_org_unit = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_type = table.Column<int>(type: "int", nullable: false),
                    id_usr_p_role = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    parameter_code = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    @operator = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    id_glob_parameter = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_dim_val_no = table.Column<int>(type: "int", nullable: false),
                    id_usrobj = table.Column<int>(type: "int", nullable: false),
                    parameter_number_value = table.Column<decimal>(type: "decimal(20,2)", nullable: true),
                    id_srv_usl_pr_mod_prom = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_zas_ver = table.Column<int>(type: "int", nullable: false),
                    ref_fkt_id = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ozn_parameter = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    parameter_date_from_value = table.Column<DateTime>(type: "datetime2", nullable: false),
                    parameter_string_value = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    dim_number = table.Column<int>(type: "int", nullable: false),
                    id_dim_code = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_user = table.Column<int>(type: "int", nullable: false),
                    cor_id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    allow_change = table.Column<bool>(type: "bit", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: true),
                    editable = table.Column<bool>(type: "bit", nullable: false),
                    parameter_date_to_value = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_role = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    naz_obiektu = table.Column<string>(type: "nvarchar(1020)", nullable: true),
                    id_obiekt = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    parameter_file = table.Column<byte[]>(type: "varbinary(max)", nullable: true),
                    parameter_name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    section_id = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_paramdicatt = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Only the primary key is declared. Columns such as id_firma, id_obiekt,
                    // id_role and id_paramdicatt get neither a foreign key nor an index, so
                    // filtering on them is not backed by an index.
                    table.PrimaryKey("PK_core_param_values", x => x.id_core_param_value);
                });

            // This table is created before core_user_role_for_upper_roles, which it references.
            // Its foreign key therefore cannot be declared inline and is added by AddForeignKey
            // once both tables exist. ts_df is a bigint, not a datetime2.
            migrationBuilder.CreateTable(
                name: "core_user_role_user_param_upper_roles",
                columns: table => new
                {
                    id_core_user_role_user_param_upper_roles = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_core_user_role_for_upper_roles = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_role = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_usr_p_role = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_obiekt = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ts_df = table.Column<long>(type: "bigint", nullable: false),
                    id_srv_usl_pr_mod_prom = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_roza = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key only; the index on id_core_user_role_for_upper_roles is created
                    // near the end of Up.
                    table.PrimaryKey("PK_core_user_role_user_param_upper_roles", x => x.id_core_user_role_user_param_upper_roles);
                });

            // zas_operator limits nzw_operatora to 30 characters and requires it. peracc_passwd is
            // limited to 16 characters and may be NULL. nazwa_operatora is unbounded and optional.
            // The maxLength arguments record these limits in the migration metadata alongside the
            // nvarchar sizes.
            migrationBuilder.CreateTable(
                name: "zas_operator",
                columns: table => new
                {
                    id_oper = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_usrobj = table.Column<int>(type: "int", nullable: false),
                    nzw_operatora = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    id_zas_versja = table.Column<int>(type: "int", nullable: false),
                    peracc_passwd = table.Column<string>(type: "nvarchar(16)", maxLength: 16, nullable: true),
                    nazwa_operatora = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on id_oper; zas_statby holds a required id_oper of the same type
                    // without a constraint to this table.
                    table.PrimaryKey("PK_zas_operator", x => x.id_oper);
                });

            // zas_statby has every column required, including three datetime2 columns and the
            // Guids id_oper, id_lok_poprz and id_lok_aktualna. None of these Guids is tied to
            // another table by a foreign key.
            migrationBuilder.CreateTable(
                name: "zas_statby",
                columns: table => new
                {
                    id_prz = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    typ_zasobu = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    data_przeniesienia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_oper = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    data_przekazania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_lok_poprz = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_lok_aktualna = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The key is id_prz rather than an identity of its own, so inserting a second
                    // row with an existing id_prz fails with a primary key violation.
                    table.PrimaryKey("PK_zas_statby", x => x.id_prz);
                });

            // typ_techniczny is nvarchar(450) here but nvarchar(max) in cat_para, so only this
            // table's copy can be used as an index key. key_id_para is a nullable bigint, the same
            // type as cat_para.id_para.
            migrationBuilder.CreateTable(
                name: "zas_urz",
                columns: table => new
                {
                    id_zas_obw = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: true),
                    id_firma = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_usrobj = table.Column<int>(type: "int", nullable: false),
                    id_zas_ver = table.Column<int>(type: "int", nullable: false),
                    id_rodzaj_obw = table.Column<int>(type: "int", nullable: false),
                    id_dost_para = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    id_srv_usl_w_akt = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    numer_zas = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    stanza_wze = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    opcja_zabudowy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    typ_techniczny = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    key_id_para = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on id_zas_obw, shared in name and type with zas_dost_obw, with
                    // no constraint linking the two.
                    table.PrimaryKey("PK_zas_urz", x => x.id_zas_obw);
                });

            // cat_para uses the nullable generic forms DateTime?, int? and decimal? for its
            // optional columns, which yields the same schema as nullable: true. id_para is a
            // bigint identity starting at 1 and stepping by 1. cena_kat and trade_mark are
            // decimal(20,2); the largest value they accept is 999999999999999999.99.
            migrationBuilder.CreateTable(
                name: "cat_para",
                columns: table => new
                {
                    id_para = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime?>(type: "datetime2", nullable: true),
                    id_rodzaj = table.Column<int>(type: "int", nullable: false),
                    generated_index = table.Column<int?>(type: "int", nullable: true),
                    id_producenta = table.Column<int>(type: "int", nullable: false),
                    ean_kod = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ozn_kat = table.Column<int?>(type: "int", nullable: true),
                    generated_no = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    nazwa_kat = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    symbol_kat = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    typ_techniczny = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    cena_kat = table.Column<decimal?>(type: "decimal(20,2)", nullable: true),
                    trade_mark = table.Column<decimal?>(type: "decimal(20,2)", nullable: true),
                    producent = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Clustered primary key on the identity column id_para.
                    table.PrimaryKey("PK_cat_para", x => x.id_para);
                });

            // core_param_dic_attributes requires every column, including both
            // attribute_value_string and attribute_value_number and both timestamps. Its
            // parameter_code is nvarchar(max), while the column of the same name in
            // core_param_values is nvarchar(450).
            migrationBuilder.CreateTable(
                name: "core_param_dic_attributes",
                columns: table => new
                {
                    core_param_dic_attribute_id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ts_update = table.Column<DateTime>(type: "datetime2", nullable: false),
                    attribute_number = table.Column<int>(type: "int", nullable: false),
                    attribute_value_string = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    attribute_value_number = table.Column<decimal>(type: "decimal(20,2)", nullable: false),
                    parameter_code = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    id_srv_usl_pr_mod_prom = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    attribute_name = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key only; id_srv_usl_pr_mod_prom is neither indexed nor constrained.
                    table.PrimaryKey("PK_core_param_dic_attributes", x => x.core_param_dic_attribute_id);
                });

            // core_user_role_for_upper_roles is created last among the tables because the other
            // upper-roles table points to it. Its required id_user references core_users. That
            // table is not created by this migration, so it must already exist with an id_user
            // column when Up runs, or creating the constraint fails.
            migrationBuilder.CreateTable(
                name: "core_user_role_for_upper_roles",
                columns: table => new
                {
                    id_core_user_role_for_upper_roles = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_insert = table.Column<DateTime>(type: "datetime2", nullable: false),
                    id_role = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ts_df = table.Column<long>(type: "bigint", nullable: false),
                    id_user = table.Column<int>(type: "int", nullable: false),
                    is_angular = table.Column<short>(type: "smallint", nullable: false),
                    name = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on id_core_user_role_for_upper_roles; this is the principal
                    // column for the foreign key added after this table.
                    table.PrimaryKey("PK_core_user_role_for_upper_roles", x => x.id_core_user_role_for_upper_roles);
                    // Cascade means deleting a core_users row deletes its rows here. Through the
                    // foreign key added below, it also deletes their rows in
                    // core_user_role_user_param_upper_roles. For example, removing one user with
                    // two roles here and three parameter rows under each removes eight rows in
                    // total.
                    table.ForeignKey(
                        name: "FK_core_user_role_for_upper_roles_core_users_id_user",
                        column: x => x.id_user,
                        principalTable: "core_users",
                        principalColumn: "id_user",
                        onDelete: ReferentialAction.Cascade);
                });

            // This can only run now, because both tables exist. With cascade, deleting one
            // core_user_role_for_upper_roles row deletes every row whose
            // id_core_user_role_for_upper_roles points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_core_user_role_user_param_upper_roles_core_user_role_for_upper_roles_id_core_user_role_for_upper_roles",
                table: "core_user_role_user_param_upper_roles",
                column: "id_core_user_role_for_upper_roles",
                principalTable: "core_user_role_for_upper_roles",
                principalColumn: "id_core_user_role_for_upper_roles",
                onDelete: ReferentialAction.Cascade);

            // SQL Server does not index foreign-key columns by itself. This index lets joins and
            // cascading deletes find the child rows without scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_core_user_role_user_param_upper_roles_id_core_user_role_for_upper_roles",
                table: "core_user_role_user_param_upper_roles",
                column: "id_core_user_role_for_upper_roles");

            // Indexes id_user so that joins to core_users and the cascade from core_users can
            // locate matching role rows directly.
            migrationBuilder.CreateIndex(
                name: "IX_core_user_role_for_upper_roles_id_user",
                table: "core_user_role_for_upper_roles",
                column: "id_user");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key, indexes and the foreign keys it owns,
            // so Down needs no DropIndex or DropForeignKey calls. All data in the fourteen tables
            // is lost.
            migrationBuilder.DropTable(
                name: "cat_lokalizacja");

            // Tables with no foreign keys between them, as here, can be dropped in any order.
            migrationBuilder.DropTable(
                name: "IxnoriaDaneSerwisowe");

            migrationBuilder.DropTable(
                name: "firm");

            migrationBuilder.DropTable(
                name: "nar_etap");

            migrationBuilder.DropTable(
                name: "zas_dost_obw");

            migrationBuilder.DropTable(
                name: "zas_prz");

            // Dropping core_param_values discards any binary content stored in parameter_file
            // together with the rows.
            migrationBuilder.DropTable(
                name: "core_param_values");

            // This table goes before core_user_role_for_upper_roles, because SQL Server refuses to
            // drop a table while a foreign key from another table still references it.
            migrationBuilder.DropTable(
                name: "core_user_role_user_param_upper_roles");

            migrationBuilder.DropTable(
                name: "zas_operator");

            migrationBuilder.DropTable(
                name: "zas_statby");

            migrationBuilder.DropTable(
                name: "zas_urz");

            // Dropping cat_para also discards its identity counter, so if Up is applied again,
            // numbering restarts at 1.
            migrationBuilder.DropTable(
                name: "cat_para");

            migrationBuilder.DropTable(
                name: "core_param_dic_attributes");

            // Last drop. The foreign key from this table to core_users is removed with it, and
            // core_users itself stays in place.
            migrationBuilder.DropTable(
                name: "core_user_role_for_upper_roles");
        }
    }
}
