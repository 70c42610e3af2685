#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <summary>
        /// EF Core calls this to get the model the database should match after this migration. The
        /// entity blocks are independent, so their order carries no meaning.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("EventHistory", b =>
            {
                // With ValueGeneratedOnAdd on a Guid key, EF Core supplies a new Guid on insert
                // when the property still holds Guid.Empty, so callers need not set it.
                _ = b.Property<Guid>("id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                _ = b.Property<DateTime>("datetime")
                    .HasColumnType("timestamp with time zone");

                // DateTime is not nullable here, so the column is NOT NULL and every row needs a
                // value, unlike ad_deleted_date in ou_employee.
                _ = b.Property<DateTime>("deleted_date")
                    .HasColumnType("timestamp with time zone");

                // "character varying" with no length gives an unbounded text column, and strings
                // longer than any fixed limit are accepted.
                _ = b.Property<string>("_file_split_base_md5")
                    .HasColumnType("character varying");

                _ = b.Property<string>("description")
                    .HasColumnType("character varying");

                _ = b.Property<string>("employee_first_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("employee_last_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("event_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("employee_parent_full_hierarchy_name")
                    .HasColumnType("character varying");

                // In event_history this uuid column is required, while the employee_oid column in
                // ou_employee_windows_data is nullable.
                _ = b.Property<Guid>("employee_oid")
                    .HasColumnType("uuid");

                _ = b.Property<string>("environment")
                    .HasColumnType("character varying");

                _ = b.Property<string>("saved_file_id")
                    .HasColumnType("character varying");

                _ = b.Property<string>("step_name")
                    .HasColumnType("character varying");

                // The id column becomes the primary key, so duplicate ids are rejected by the
                // database.
                _ = b.HasKey("id");

                // HasIndex without IsUnique builds a non-unique index, so many events may share
                // one employee_oid.
                _ = b.HasIndex("employee_oid");

                // Every table is placed in the ixnoria schema, which must be the same schema named
                // in the other migrations for this context.
                _ = b.ToTable("event_history", "ixnoria");
            });

            modelBuilder.Entity("OuEmployee", b =>
            {
                _ = b.Property<Guid>("id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                _ = b.Property<DateTime>("datetime")
                    .HasColumnType("timestamp with time zone");

                // Nullable DateTime, so a null here is allowed.
                _ = b.Property<DateTime?>("ad_deleted_date")
                    .HasColumnType("timestamp with time zone");

                _ = b.Property<string>("display_name")
                    .HasColumnType("character varying");

                _ = b.Property<bool>("enabled")
                    .HasColumnType("boolean");

                _ = b.Property<bool>("exists_in_ad")
                    .HasColumnType("boolean");

                _ = b.Property<string>("external_department_id")
                    .HasColumnType("character varying");

                _ = b.Property<string>("first_name")
                    .HasColumnType("character varying");

                // id_company is a required uuid and is indexed at HasIndex below, which speeds
                // lookups of employees by company.
                _ = b.Property<Guid>("id_company")
                    .HasColumnType("uuid");

                _ = b.Property<string>("last_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("oid_parent")
                    .HasColumnType("character varying");

                _ = b.Property<string>("parent_full_hierarchy_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("source_distinguished_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("user_name")
                    .HasColumnType("character varying");

                _ = b.HasKey("id");

                _ = b.HasIndex("id_company");

                _ = b.ToTable("ou_employee", "ixnoria");
            });

            modelBuilder.Entity("OuHistory", b =>
            {
                _ = b.Property<Guid>("id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                _ = b.Property<DateTime>("datetime")
                    .HasColumnType("timestamp with time zone");

                // event_type is stored as a plain integer. Any mapping of its values to meanings
                // is not part of this model.
                _ = b.Property<int>("event_type")
                    .HasColumnType("integer");

                // byte[] maps to bytea, which holds raw bytes of any length and is nullable
                // because byte[] is a reference type.
                _ = b.Property<byte[]>("new_value")
                    .HasColumnType("bytea");

                _ = b.HasKey("id");

                _ = b.ToTable("ou_history", "ixnoria");
            });

            modelBuilder.Entity("SchemaInfo", b =>
            {
                // This key is an int rather than a Guid, and ValueGeneratedOnAdd leaves its value
                // to the provider on insert.
                _ = b.Property<int>("id_schema")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                // sync_date is nullable and indexed at HasIndex below. PostgreSQL B-tree indexes
                // also hold null entries.
                _ = b.Property<DateTime?>("sync_date")
                    .HasColumnType("timestamp with time zone");

                _ = b.Property<string>("version")
                    .HasColumnType("character varying");

                // These boolean flags are non-nullable, so each schema_info row must carry an
                // explicit true or false.
                _ = b.Property<bool>("compact_optimalization_enabled")
                    .HasColumnType("boolean");

                _ = b.Property<bool>("ignore_schema_check")
                    .HasColumnType("boolean");

                _ = b.Property<bool>("multi_values_treeview_enabled")
                    .HasColumnType("boolean");

                _ = b.Property<string>("schema_auto_update_exe_path")
                    .HasColumnType("character varying");

                _ = b.Property<string>("schema_auto_update_path")
                    .HasColumnType("character varying");

                _ = b.HasKey("id_schema");

                _ = b.HasIndex("sync_date");

                _ = b.ToTable("schema_info", "ixnoria");
            });

            modelBuilder.Entity("OuEmployeeWindowsData", b =>
            {
                _ = b.Property<Guid>("id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                // numeric(25,0) stores whole numbers of up to 25 digits. PostgreSQL rounds a
                // fractional decimal to scale 0 on storage, so 1.5 is saved as 2.
                _ = b.Property<decimal>("total_physical_memory")
                    .HasColumnType("numeric(25,0)");

                _ = b.Property<DateTime>("datetime")
                    .HasColumnType("timestamp with time zone");

                _ = b.Property<DateTime?>("last_logon_date")
                    .HasColumnType("timestamp with time zone");

                // last_boot_up_time and install_date are required, but last_logon_date just above
                // them is nullable.
                _ = b.Property<DateTime>("last_boot_up_time")
                    .HasColumnType("timestamp with time zone");

                _ = b.Property<decimal>("total_disk_space")
                    .HasColumnType("numeric(25,0)");

                // number_of_cores may be null while number_of_logical_processors is required, so
                // the two columns need not both be filled.
                _ = b.Property<int?>("number_of_cores")
                    .HasColumnType("integer");

                _ = b.Property<int>("number_of_logical_processors")
                    .HasColumnType("integer");

                _ = b.Property<string>("display_name")
                    .HasColumnType("character varying");

                _ = b.Property<bool>("enabled")
                    .HasColumnType("boolean");

                _ = b.Property<bool>("exists_in_ad")
                    .HasColumnType("boolean");

                _ = b.Property<string>("employee_dist_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("manufacturer")
                    .HasColumnType("character varying");

                _ = b.Property<string>("name")
                    .HasColumnType("character varying");

                // Nullable here, so a machine row can exist without a linked employee_oid.
                _ = b.Property<Guid?>("employee_oid")
                    .HasColumnType("uuid");

                _ = b.Property<Guid>("id_company")
                    .HasColumnType("uuid");

                _ = b.Property<string>("model")
                    .HasColumnType("character varying");

                _ = b.Property<string>("os_name")
                    .HasColumnType("character varying");

                _ = b.Property<string>("os_version")
                    .HasColumnType("character varying");

                _ = b.Property<string>("processor_name")
                    .HasColumnType("character varying");

                _ = b.Property<DateTime>("install_date")
                    .HasColumnType("timestamp with time zone");

                _ = b.Property<string>("system_type")
                    .HasColumnType("character varying");

                _ = b.Property<decimal>("free_disk_space")
                    .HasColumnType("numeric(25,0)");

                _ = b.Property<string>("windows_machine_id")
                    .HasColumnType("character varying");

                _ = b.HasKey("id");

                // The two HasIndex calls build two separate single-column indexes, not one
                // composite index. This lets queries filter on either column alone.
                _ = b.HasIndex("employee_oid");

                _ = b.HasIndex("id_company");

                // The table name is the snake_case form of the entity name, and it goes in the
                // same ixnoria schema as the other four tables.
                _ = b.ToTable("ou_employee_windows_data", "ixnoria");
            });
        }
    }
}
