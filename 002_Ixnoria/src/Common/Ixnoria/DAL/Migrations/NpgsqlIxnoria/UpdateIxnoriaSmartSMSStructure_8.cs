/*
 * Builds six PostgreSQL tables in Up and drops them in Down: organizations that can point at a
 * parent organization, roles, users, person cards, custom field values, and a link table between
 * users and roles. Up creates each table before any table whose foreign key refers to it, and adds
 * the indexes only after all tables exist. Down drops tables holding foreign keys before the
 * tables they refer to, so no constraint blocks a drop. Column types are given explicitly as
 * PostgreSQL types (uuid, text, boolean, integer, timestamp with time zone).
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Organizations form a tree within one table, so the only foreign key here refers back
            // to this same table and needs no other table to exist first.
            migrationBuilder.CreateTable(
                name: "master_data_organizations",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _Code = table.Column<string>(type: "text", nullable: false),
                    _Name = table.Column<string>(type: "text", nullable: false),
                    _IsActive = table.Column<bool>(type: "boolean", nullable: false),
                    _OrganizationType = table.Column<int>(type: "integer", nullable: false),
                    _ParentOrganizationId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk__master_data_organizations", x => x.__Id);
                    // _ParentOrganizationId is nullable, so a top-level organization stores null,
                    // and any non-null value must equal an existing __Id in this table. No
                    // onDelete is passed, so the default NoAction applies: deleting an
                    // organization that still has child rows fails until those children are
                    // re-parented or removed.
                    table.ForeignKey(
                        name: "fk__master_data_organizations__master_data_organizations_parent_",
                        column: x => x._ParentOrganizationId,
                        principalTable: "master_data_organizations",
                        principalColumn: "__Id");
                });

            // Roles and users are created here because master_data_users_roles, created further
            // down, declares foreign keys to both tables and needs them to exist first.
            migrationBuilder.CreateTable(
                name: "master_data_roles",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _Code = table.Column<string>(type: "text", nullable: false),
                    _Name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk__master_data_roles", x => x.__Id);
                });

            migrationBuilder.CreateTable(
                name: "master_data_users",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _Login = table.Column<string>(type: "text", nullable: false),
                    _PasswordHash = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk__master_data_users", x => x.__Id);
                });

            // Person cards are created before master_data_custom_fields_values because that
            // table's _PersonCardId foreign key refers to this table's __Id. Only _PhoneNumber,
            // _Email and _CalendarId accept null, so every other column needs a value on insert.
            migrationBuilder.CreateTable(
                name: "master_data_my_person_cards",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _FirstName = table.Column<string>(type: "text", nullable: false),
                    _LastName = table.Column<string>(type: "text", nullable: false),
                    _BirthDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    _Email = table.Column<string>(type: "text", nullable: true),
                    _PersonCardId = table.Column<Guid>(type: "uuid", nullable: false),
                    _CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _ModifedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _Extension = table.Column<int>(type: "integer", nullable: false),
                    _Company = table.Column<string>(type: "text", nullable: false),
                    _Position = table.Column<string>(type: "text", nullable: false),
                    _Organization = table.Column<Guid>(type: "uuid", nullable: false),
                    _CreatedUserId = table.Column<Guid>(type: "uuid", nullable: false),
                    _ModifiedUserId = table.Column<Guid>(type: "uuid", nullable: false),
                    _OrderUnit = table.Column<int>(type: "integer", nullable: false),
                    _Menu = table.Column<string>(type: "text", nullable: false),
                    _Type = table.Column<int>(type: "integer", nullable: false),
                    _Source = table.Column<int>(type: "integer", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    _DeletedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _CalendarId = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // The comment argument passed with this table is stored as a PostgreSQL table
                    // comment, with its text kept exactly as written.
                    table.PrimaryKey("pk__master_data_my_person_cards", x => x.__Id);
                },
                comment: "WMier");

            migrationBuilder.CreateTable(
                name: "master_data_custom_fields_values",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _Value = table.Column<string>(type: "text", nullable: false),
                    _IsRequired = table.Column<bool>(type: "boolean", nullable: false),
                    _CustomFieldId = table.Column<Guid>(type: "uuid", nullable: false),
                    _PersonCardId = table.Column<Guid>(type: "uuid", nullable: false),
                    _CreatedUserId = table.Column<Guid>(type: "uuid", nullable: false),
                    _IsCustomFieldDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    _CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _ModifiedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    _IsValueVisibleForCupOectn = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // Each value row belongs to exactly one custom field and one person card,
                    // because both foreign key columns are non-nullable uuids.
                    table.PrimaryKey("pk__master_data_custom_fields_value", x => x.__Id);
                    // The principal table master_data_custom_fields_customs is not created in Up,
                    // so it must already exist in the database when this runs, or adding the
                    // constraint fails.
                    table.ForeignKey(
                        name: "fk__master_data_custom_fields_v__master_data_custom_fields_cus",
                        column: x => x._CustomFieldId,
                        principalTable: "master_data_custom_fields_customs",
                        principalColumn: "__Id");
                    // No onDelete is given for either foreign key, so the default NoAction holds.
                    // A person card or custom field cannot be deleted while value rows still refer
                    // to it, and those rows have to be removed first.
                    table.ForeignKey(
                        name: "fk__master_data_custom_fields_v__master_data_my_person_cards___",
                        column: x => x._PersonCardId,
                        principalTable: "master_data_my_person_cards",
                        principalColumn: "__Id");
                },
                comment: "WCfmier");

            // Link rows tie one user to one role by their __Id values and carry their own uuid key
            // rather than a composite key of the two ids.
            migrationBuilder.CreateTable(
                name: "master_data_users_roles",
                columns: table => new
                {
                    __Id = table.Column<Guid>(type: "uuid", nullable: false),
                    _UserId = table.Column<Guid>(type: "uuid", nullable: false),
                    _RoleId = table.Column<Guid>(type: "uuid", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    _ModifedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IsUserDeactivated = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_master_data_users_roles", x => x.__Id);
                    // Cascade means deleting a role also deletes every link row whose _RoleId
                    // equals that role's __Id. For example, a role held by three users loses all
                    // three link rows in the same delete.
                    table.ForeignKey(
                        name: "fk__master_data_users_roles__master_data_roles_role_id",
                        column: x => x._RoleId,
                        principalTable: "master_data_roles",
                        principalColumn: "__Id",
                        onDelete: ReferentialAction.Cascade);
                    // The same cascade applies to users: deleting a user removes all of that
                    // user's role links, while the roles themselves remain.
                    table.ForeignKey(
                        name: "fk__master_data_users_roles__master_data_users_user_id",
                        column: x => x._UserId,
                        principalTable: "master_data_users",
                        principalColumn: "__Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "WUser");

            // PostgreSQL does not index referencing columns automatically. These indexes serve
            // lookups by foreign key and the checks PostgreSQL runs when a referenced row is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "ix_master_data_custom_fields_values__custom_field_id",
                table: "master_data_custom_fields_values",
                column: "_CustomFieldId");

            migrationBuilder.CreateIndex(
                name: "ix_master_data_custom_fields_values__person_card_id",
                table: "master_data_custom_fields_values",
                column: "_PersonCardId");

            // This index on the self-referencing column speeds up finding the children of an
            // organization. It also speeds the NoAction check that runs when a parent organization
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "ix_master_data_organizations__parent_organization_id",
                table: "master_data_organizations",
                column: "_ParentOrganizationId");

            // The role and user indexes on the link table also serve the cascade deletes, which
            // must find every link row for a deleted role or user.
            migrationBuilder.CreateIndex(
                name: "ix_master_data_users_roles__role_id",
                table: "master_data_users_roles",
                column: "_RoleId");

            migrationBuilder.CreateIndex(
                name: "ix_master_data_users_roles__user_id",
                table: "master_data_users_roles",
                column: "_UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drop order mirrors the foreign keys: a table is dropped only after every table
            // referring to it is gone. Dropping master_data_roles before master_data_users_roles,
            // for example, would fail while the role_id constraint still exists.
            migrationBuilder.DropTable(
                name: "master_data_custom_fields_values");

            // Organizations refer only to themselves, so this table can be dropped at any point in
            // the sequence.
            migrationBuilder.DropTable(
                name: "master_data_organizations");

            migrationBuilder.DropTable(
                name: "master_data_users_roles");

            // Person cards can be dropped only here, after master_data_custom_fields_values and
            // its foreign key to this table were removed above.
            migrationBuilder.DropTable(
                name: "master_data_my_person_cards");

            // Roles and users are dropped last because the link table that referred to both is
            // already gone.
            migrationBuilder.DropTable(
                name: "master_data_roles");

            migrationBuilder.DropTable(
                name: "master_data_users");
        }
    }
}
