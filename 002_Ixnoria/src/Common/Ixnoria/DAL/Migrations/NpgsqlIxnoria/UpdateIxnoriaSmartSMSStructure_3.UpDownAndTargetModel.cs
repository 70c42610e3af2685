/*
 * An Entity Framework Core migration for the PostgreSQL context that changes the nullable
 * sent_at_utc column of s_event_log from a timestamp to an integer, and reverses that change on
 * rollback. Up and Down are exact mirrors of each other. BuildTargetModel records what the whole
 * model looks like after Up has run: three entities with their column names, types, keys and
 * indexes. The next migration is worked out by comparing against that recorded model, not by
 * reading the database.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Enums;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute binds this migration to NpgsqlIxnoriaContext. Entity Framework
    /// applies and reverts migrations in the order of the id string in the Migration attribute.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
    public class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <summary>
        /// Only the column type changes here, and the column stays nullable both before and after.
        /// The CLR type changes from DateTime to int to match the property declared further down.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "sent_at_utc",
                table: "s_event_log",
                type: "integer",
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: "TIMESTAMP WITHOUT TIME ZONE",
                oldNullable: true);
        }

        /// <summary>
        /// The type arguments are swapped relative to Up, so running Down after Up brings back the
        /// original TIMESTAMP WITHOUT TIME ZONE column. The column stays nullable in both
        /// directions.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<DateTime>(
                name: "sent_at_utc",
                table: "s_event_log",
                type: "TIMESTAMP WITHOUT TIME ZONE",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "integer",
                oldNullable: true);
        }

        /// <summary>
        /// This snapshot is used only for model comparison and is never executed against the
        /// database. For that reason it has to match the state that Up leaves behind.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // New key columns default to identity columns. The maximum identifier length of 63 is
            // the limit PostgreSQL places on identifier names.
            modelBuilder.UseIdentityByDefaultColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("ProductVersion", "5.0.16");

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.EventLogModel", b =>
                {
                    // The key carries both the serial column type and an identity-by-default
                    // annotation, so the database generates the value when a row is inserted.
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("serial")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("created_at_utc")
                        .HasColumnType("TIMESTAMP WITHOUT TIME ZONE");

                    b.Property<int?>("map_department_type_id")
                        .HasColumnType("integer");

                    b.Property<int?>("map_staff_id")
                        .HasColumnType("integer");

                    // The value is stored as fixed-length CHAR(11), so PostgreSQL pads shorter
                    // values with spaces. The index declared below is built on this column.
                    b.Property<string>("msisdn")
                        .IsFixedLength(true)
                        .HasColumnType("CHAR(11)")
                        .HasMaxLength(11);

                    // This int? declaration must stay in step with the AlterColumn calls in Up and
                    // Down, or the next comparison would produce a migration that changes the
                    // column again.
                    b.Property<int?>("sent_at_utc")
                        .HasColumnType("integer");

                    b.Property<int?>("smart_sms_id")
                        .HasColumnType("integer");

                    b.Property<string>("value")
                        .HasColumnType("VARCHAR(3000)");

                    b.HasKey("id");

                    b.HasIndex("msisdn");

                    // The table lives in the ixnoria schema.
                    b.ToTable("s_event_log", "ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.SmsModel", b =>
                {
                    b.Property<short>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // HasColumnName maps the lowercase property to an upper-case column name.
                    // Because Npgsql quotes identifiers, the column name is case sensitive and
                    // must match exactly.
                    b.Property<string>("msisdn")
                        .IsRequired()
                        .HasColumnName("MSISDN")
                        .HasColumnType("VARCHAR(12)");

                    // A byte property is stored in a smallint column.
                    b.Property<byte>("status")
                        .HasColumnName("status")
                        .HasColumnType("smallint");

                    b.HasKey("id");

                    // This entity maps to v_tmapsmsout in the ixnoria schema.
                    b.ToTable("v_tmapsmsout", "ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.SmsRecordModel", b =>
                {
                    b.Property<short>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<short?>("appl_id")
                        .HasColumnName("appl_id")
                        .HasColumnType("smallint");

                    // The property name and the column name are different here, with
                    // company_sms_type_id mapping to the smsc_type column.
                    b.Property<short?>("company_sms_type_id")
                        .HasColumnName("smsc_type")
                        .HasColumnType("smallint");

                    b.Property<string>("content")
                        .IsRequired()
                        .HasColumnName("sms_content")
                        .HasColumnType("VARCHAR(3000)");

                    b.Property<short?>("contract")
                        .HasColumnName("contract")
                        .HasColumnType("smallint");

                    b.Property<string>("created_at_local")
                        .IsRequired()
                        .HasColumnName("sms_at")
                        .HasColumnType("CHAR(14)")
                        .HasMaxLength(14);

                    // IsRequired makes the column NOT NULL even though the CLR type is the
                    // nullable DateTime?.
                    b.Property<DateTime?>("created_at_utc")
                        .IsRequired()
                        .HasColumnName("created_at_utc")
                        .HasColumnType("TIMESTAMP WITHOUT TIME ZONE");

                    b.Property<short?>("left_key_no")
                        .HasColumnName("left_key_no")
                        .HasColumnType("smallint");

                    // message_parts is read from and written to the column named PCT.
                    b.Property<byte?>("message_parts")
                        .HasColumnName("PCT")
                        .HasColumnType("smallint");

                    b.Property<string>("modified_at_local")
                        .HasColumnName("update_time")
                        .HasColumnType("CHAR(14)")
                        .HasMaxLength(14);

                    // modified_at_utc maps to the column Product_Sequence_Id, which is a timestamp
                    // column.
                    b.Property<DateTime?>("modified_at_utc")
                        .HasColumnName("Product_Sequence_Id")
                        .HasColumnType("TIMESTAMP WITHOUT TIME ZONE");

                    b.Property<string>("msisdn")
                        .IsRequired()
                        .HasColumnName("MSISDN")
                        .HasColumnType("VARCHAR(12)");

                    b.Property<short?>("product_id")
                        .HasColumnName("Product_ID")
                        .HasColumnType("smallint");

                    b.Property<int?>("sequence_id")
                        .HasColumnName("sequence_id")
                        .HasColumnType("integer");

                    // The status column here is an integer. The status column on SmsModel, by
                    // contrast, is a smallint backed by a byte.
                    b.Property<int>("status")
                        .IsRequired()
                        .HasColumnName("status")
                        .HasColumnType("integer");

                    b.Property<string>("sybase_created_at_local")
                        .HasColumnName("SysDate_Time")
                        .HasColumnType("CHAR(14)")
                        .HasMaxLength(14);

                    b.Property<string>("sybase_modified_at_local")
                        .HasColumnName("DR_Time")
                        .HasColumnType("CHAR(14)")
                        .HasMaxLength(14);

                    b.Property<string>("telecom_sms_protocol")
                        .HasColumnName("telecom_sms_protocol")
                        .HasColumnType("VARCHAR(15)");

                    b.HasKey("id");

                    b.HasIndex("msisdn");

                    // This entity maps to v_sms in the ixnoria schema and has an index on its
                    // MSISDN column.
                    b.ToTable("v_sms", "ixnoria");
                });
#pragma warning restore 612, 618
        }
    }
}
