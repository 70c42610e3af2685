/*
 * Creates the ip_whitelist table in PostgreSQL and records the EF Core model as it stands after
 * that change. The DbContext and Migration attributes bind the class to NpgsqlIxnoriaContext and
 * give it the id that EF Core sorts migrations by. Up runs when the migration is applied, while
 * BuildTargetModel rebuilds the model snapshot that EF compares against when it scaffolds the next
 * migration. The table built in Up and the IpWhitelistRoleEntity entry in the snapshot describe
 * the same columns, so a change to one has to be mirrored in the other.
 */
#region Assebmlies

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230426133917_AddedEncryptionKeyTable")]
    public partial class AddedEncryptionKeyTable : Migration
    {
        #region Methods: Class Methods

        /// <summary>
        /// Applies the schema change; it only adds a table and leaves every existing table
        /// untouched.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No schema argument is passed, so the table lands in the model's default schema,
            // which is the same place the snapshot's null schema for ip_whitelist points to.
            migrationBuilder.CreateTable(
                name: "ip_whitelist",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    ip_address = table.Column<Guid>(nullable: false),
                    role_id = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                    {
                        // The key name pk_ip_whitelist is set explicitly here, while the snapshot
                        // only declares HasKey("id").
                        table.PrimaryKey("pk_ip_whitelist", x => x.id);
                    });
        }

        /// <summary>
        /// Describes every entity as EF sees it after this migration, including tables that Up does
        /// not touch.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            

            // The user roles entity maps to user_roles in the tenant_default schema, not in the
            // default schema used by Up.
            modelBuilder.Entity("Ixnoria.Common.Model.Persistence.Ixnoria.AspNetUserRolesEntity", b =>
                {
                    b.Property<Guid>("UserId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConcurrencyStamp");

                    b.Property<string>("DataSource");

                    b.Property<string>("Description");

                    b.Property<DateTimeOffset>("ExpiresAt");

                    b.Property<string>("Name");

                    b.Property<string>("NormalizedName");

                    b.Property<bool>("Revoked");

                    b.Property<Guid>("RoleId");

                    b.Property<Guid>("TenantId");

                    b.Property<string>("Value");

                    // With UserId alone as the key, this model allows at most one row per user in
                    // user_roles.
                    b.HasKey("UserId");

                    b.ToTable("user_roles", "tenant_default");
                });

            // Log rows live in the public schema, and the two HasIndex calls below add non-unique
            // indexes to speed lookups by client id and by login.
            modelBuilder.Entity("Ixnoria.Common.Model.Persistence.Ixnoria.IpWhitelistLogEntity", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("created_at");

                    b.Property<DateTime>("expiration_date");

                    b.Property<DateTime>("updated_at");

                    b.Property<int>("id_abcclient");

                    // IsRequired makes the column NOT NULL, while string properties without it
                    // stay nullable.
                    b.Property<string>("identity_login")
                        .IsRequired();

                    b.Property<decimal>("ip");

                    b.Property<string>("ip_string")
                        .IsRequired();

                    b.Property<int>("is_enabled");

                    b.Property<int>("status");

                    b.Property<int>("typ");

                    b.Property<string>("whitelist_typ")
                        .IsRequired();

                    b.Property<int>("whitelist_typ_id");

                    b.HasKey("id");

                    b.HasIndex("id_abcclient");

                    b.HasIndex("identity_login");

                    b.ToTable("ip_whitelist_log", "public");
                });

            // The whitelist entries entity maps to ip_whitelist_entries in public, a different
            // table from the ip_whitelist created in Up.
            modelBuilder.Entity("Ixnoria.Common.Model.Persistence.Ixnoria.IpWhitelistEntity", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    // Because the database default is true, inserting an entity with is_active
                    // left at the CLR default false sends no value, and the stored row ends up
                    // true.
                    b.Property<bool>("is_active")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(true);

                    // The database default is false, which equals the CLR default for bool, so an
                    // insert stores false whether or not the value is sent.
                    b.Property<bool>("is_deleted")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(false);

                    b.Property<DateTime>("expiration_date");

                    b.Property<DateTime?>("last_used_at");

                    b.Property<DateTime?>("modified_at");

                    b.Property<DateTime>("valid_from");

                    b.Property<string>("comment");

                    b.Property<string>("description");

                    b.Property<string>("host_name");

                    b.Property<string>("ip_address");

                    b.Property<string>("mac_address");

                    b.Property<string>("mask");

                    b.Property<int>("id_abcclient");

                    b.Property<bool>("allow_api");

                    b.Property<string>("ip_from")
                        .HasMaxLength(20);

                    b.Property<string>("ip_to")
                        .HasMaxLength(20);

                    b.Property<string>("subnet_mask")
                        .HasMaxLength(20);

                    b.Property<string>("gateway")
                        .HasMaxLength(20);

                    b.Property<bool>("allow_desktop");

                    b.Property<bool>("allow_mobile");

                    b.Property<string>("identity_name");

                    b.Property<bool>("is_permanent");

                    b.Property<bool>("is_range");

                    b.Property<bool>("notify_on_use");

                    b.Property<long>("ip_from_value");

                    b.Property<long>("ip_to_value");

                    b.Property<string>("country");

                    b.Property<string>("city");

                    b.Property<string>("region");

                    b.Property<string>("user_agent");

                    b.Property<string>("whitelist_typ")
                        .IsRequired();

                    b.Property<int>("whitelist_typ_id");

                    b.Property<string>("created_by");

                    b.Property<string>("modified_by");

                    b.Property<string>("notes");

                    b.HasKey("id");

                    b.HasIndex("id_abcclient");

                    b.ToTable("ip_whitelist_entries", "public");
                });

            // This entry matches the table from Up column for column: a serial integer id plus two
            // non-null uuid columns.
            modelBuilder.Entity("Ixnoria.Common.Model.Persistence.Ixnoria.IpWhitelistRoleEntity", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // UseSerialColumn makes id a PostgreSQL serial column backed by a sequence,
                    // the same strategy set by the SerialColumn annotation in Up.
                    Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlSerialPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("id"));

                    b.Property<Guid>("ip_address")
                        .HasColumnType("uuid");

                    b.Property<Guid>("role_id")
                        .HasColumnType("uuid");

                    b.HasKey("id");

                    // A null schema leaves the table in the default schema, as in Up.
                    b.ToTable("ip_whitelist", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Model.Persistence.Ixnoria.AspNetUserRolesEntity", b =>
                {
                    // Declares a required one-to-one relationship from the user roles entity to
                    // itself over UserId, and deleting a principal row cascades to the dependent
                    // row.
                    b.HasOne("Ixnoria.Common.Model.Persistence.Ixnoria.AspNetUserRolesEntity", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Model.Persistence.Ixnoria.AspNetUserRolesEntity", "UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }

        #endregion
    }
}
