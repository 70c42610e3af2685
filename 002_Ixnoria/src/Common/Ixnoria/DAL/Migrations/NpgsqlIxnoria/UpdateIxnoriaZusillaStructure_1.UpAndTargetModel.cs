/*
 * An Entity Framework Core migration for PostgreSQL. Up creates two tables, zephyr_internal_log
 * and ixnoria_zusilla_jobs, and each has a foreign key to the id column of
 * ixnoria_zephyr_requests. BuildTargetModel records the model snapshot that EF Core compares
 * against when it builds the next migration. The snapshot describes two entities, Entity1 and
 * Entity2, stored in tables table_1 and table_2 in schema schema_1.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <summary>
        /// Both tables created here reference ixnoria_zephyr_requests, so that table must already
        /// exist before this migration is applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid id has no value generation configured, so every insert must supply it. Only
            // odpowiedz_id and dt are non-null besides the key. The four text columns accept null,
            // so a log row can hold an error message with no output.
            _ = migrationBuilder.CreateTable(
                name: "zephyr_internal_log",
                columns: table => new
                {
                    id = table.Column<Guid>(nullable: false),
                    dt = table.Column<DateTime>(nullable: false),
                    odpowiedz_id = table.Column<Guid>(nullable: false),
                    input = table.Column<string>(nullable: true),
                    output = table.Column<string>(nullable: true),
                    headers = table.Column<string>(nullable: true),
                    err_msg = table.Column<string>(nullable: true)
                }, constraints: table =>
                {
                    _ = table.PrimaryKey("pk_zephyr_internal_log", x => x.id);
                    // With Restrict, deleting a row in ixnoria_zephyr_requests fails while any log
                    // row still points at it. The log rows have to be deleted first.
                    _ = table.ForeignKey(
                        name: "fk_zephyr_internal_log_ixnoria_zephyr_requests_odpowiedz_id",
                        column: x => x.odpowiedz_id,
                        principalTable: "ixnoria_zephyr_requests",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The deleted and editvenue columns take the default true when an insert leaves them
            // out. custom22_30 and custom46_55 are non-null booleans with no default, so every
            // insert must give them a value.
            _ = migrationBuilder.CreateTable(
            name: "ixnoria_zusilla_jobs",
          columns: table => new
          {
              id = table.Column<int>(nullable: false),
              obj_id = table.Column<int>(nullable: false),
              odpowiedzid = table.Column<Guid>(nullable: false),
              deleted = table.Column<bool>(nullable: false, defaultValue: true),
              obj_name = table.Column<string>(nullable: true),
              ob_entry_seq = table.Column<string>(nullable: true),
              status_seq = table.Column<string>(nullable: true),
              remark = table.Column<string>(nullable: true),
              ext_ref = table.Column<string>(nullable: true),
              ref_num = table.Column<string>(nullable: true),
              ref_num2 = table.Column<string>(nullable: true),
              archived = table.Column<bool>(nullable: true),
              narcfrom = table.Column<bool>(nullable: true),
              editvenue = table.Column<bool>(nullable: false, defaultValue: true),
              lst_upd_by = table.Column<long>(nullable: true),
              lst_upd_dt = table.Column<long>(nullable: true),
              group_seq = table.Column<string>(nullable: true),
              id_scannedimgs = table.Column<string>(nullable: true),
              postpone_dt = table.Column<string>(nullable: true),
              custom1_7 = table.Column<string>(nullable: true),
              custom8_14 = table.Column<string>(nullable: true),
              custom15_21 = table.Column<string>(nullable: true),
              custom22_30 = table.Column<bool>(nullable: false),
              custom31_38 = table.Column<string>(nullable: true),
              custom39_45 = table.Column<string>(nullable: true),
              custom46_55 = table.Column<bool>(nullable: false),
              custom56_59 = table.Column<string>(nullable: true)


              }, constraints: table =>
                    {
                        // The key is status_seq, not id. Two rows may share an id value but must
                        // differ in status_seq. PostgreSQL also makes a primary key column
                        // non-null, whatever the column definition says.
                        _ = table.PrimaryKey("pk_ixnoria_zusilla_jobs", x => x.status_seq);
                        // This uses Restrict like the log table, so a request row with jobs cannot
                        // be deleted until its jobs are removed.
                        _ = table.ForeignKey(
                            name: "fk_ixnoria_zusilla_jobs_ixnoria_zephyr_requests_odpowiedzid",
                            column: x => x.odpowiedzid,
                            principalTable: "ixnoria_zephyr_requests",
                            principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    });
        }

        /// <summary>
        /// The maximum identifier length of 63 matches PostgreSQL's limit on names. EF Core uses it
        /// when it builds key, index and constraint names, and longer names are shortened to fit.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder) => modelBuilder
            .HasAnnotation("ProductVersion", "7.0.4")
            .HasAnnotation("Relational:MaxIdentifierLength", 63)
            .Entity("Entity1", b =>
            {
                // ValueGeneratedOnAdd leaves the integer key to the database on insert. EF Core
                // reads the generated value back into the entity.
                _ = b.Property<int>("id").ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("field_1_02");
                _ = b.Property<DateTime>("field_1_03");
                _ = b.Property<DateTime>("field_1_04");
                _ = b.Property<int>("ref_field");
                _ = b.Property<string>("key_field").IsRequired(true);
                _ = b.Property<decimal>("field_1_07");
                _ = b.Property<string>("field_1_08").IsRequired(true);
                _ = b.Property<int>("field_1_09");
                _ = b.Property<int>("field_1_10");
                _ = b.Property<int>("field_1_11");
                _ = b.Property<string>("field_1_12").IsRequired(true);
                _ = b.Property<int>("field_1_13");
                // Neither index calls IsUnique, so ref_field and key_field may hold duplicate
                // values. The indexes only speed up lookups.
                _ = b.HasKey("id");
                _ = b.HasIndex("ref_field");
                _ = b.HasIndex("key_field");
                _ = b.ToTable("table_1", "schema_1");
            })
            .Entity("Entity2", b =>
            {
                _ = b.Property<int>("id").ValueGeneratedOnAdd();
                // EF Core leaves out a column whose default is set in the store when the property
                // holds the CLR default. For example, an entity with field_2_02 = false sends no
                // value, so the database default true is stored. Entity2's field_2_03 default is
                // false, so it does not have this problem.
                _ = b.Property<bool>("field_2_02").ValueGeneratedOnAdd().HasDefaultValue(true);
                _ = b.Property<bool>("field_2_03").ValueGeneratedOnAdd().HasDefaultValue(false);
                _ = b.Property<DateTime>("field_2_04");
                // Only field_2_05 and field_2_06 are nullable timestamps. field_2_04 and
                // field_2_07 must always have a value.
                _ = b.Property<DateTime?>("field_2_05");
                _ = b.Property<DateTime?>("field_2_06");
                _ = b.Property<DateTime>("field_2_07");
                _ = b.Property<string>("field_2_08");
                _ = b.Property<string>("field_2_09");
                _ = b.Property<string>("field_2_10");
                _ = b.Property<string>("field_2_11");
                _ = b.Property<string>("field_2_12");
                _ = b.Property<string>("field_2_13");
                _ = b.Property<int>("ref_field");
                _ = b.Property<bool>("field_2_15");
                // HasMaxLength(20) maps these four columns to character varying(20) in PostgreSQL,
                // so a longer value is rejected on write.
                _ = b.Property<string>("field_2_16").HasMaxLength(20);
                _ = b.Property<string>("field_2_17").HasMaxLength(20);
                _ = b.Property<string>("field_2_18").HasMaxLength(20);
                _ = b.Property<string>("field_2_19").HasMaxLength(20);
                _ = b.Property<bool>("field_2_20");
                _ = b.Property<bool>("field_2_21");
                _ = b.Property<string>("field_2_22");
                _ = b.Property<bool>("field_2_23");
                _ = b.Property<bool>("field_2_24");
                _ = b.Property<bool>("field_2_25");
                _ = b.Property<long>("field_2_26");
                _ = b.Property<long>("field_2_27");
                _ = b.Property<string>("field_2_28");
                _ = b.Property<string>("field_2_29");
                _ = b.Property<string>("field_2_30");
                _ = b.Property<string>("field_2_31");
                _ = b.Property<string>("field_2_32").IsRequired(true);
                _ = b.Property<int>("field_2_33");
                _ = b.Property<string>("field_2_34");
                _ = b.Property<string>("field_2_35");
                _ = b.Property<string>("field_2_36");
                _ = b.HasKey("id");
                // ref_field in Entity2 gets a non-unique index, as in Entity1. No foreign key ties
                // it to another table in this snapshot.
                _ = b.HasIndex("ref_field");
                _ = b.ToTable("table_2", "schema_1");
            });
    }
}
