/*
 * Declares the relational shape of eight tables in the ixnoria schema for a migration's target
 * model: each private method takes one entity type builder and gives it string-named properties
 * with explicit store types, a primary key on "id", any indexes, and its table name. The methods
 * share no state beyond the builder passed in and do not depend on one another, so they can run in
 * any order. Store types are spelled as PostgreSQL names such as uuid, text and timestamp without
 * time zone.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <summary>
        /// Maps the employee table in the ixnoria schema; the column names and store types here are
        /// what the model diff compares against, so a change to one shows up as a column
        /// alteration.
        /// </summary>
        private void ConfigureEmployee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Marks the Guid key as generated on insert, so new rows need not supply an id.
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            // IsRequired(true) makes the column NOT NULL; string properties without it, such as
            // var1 on the test table, stay nullable.
            b.Property<string>("contract_excel_path").IsRequired(true).HasColumnName("contract_excel_path").HasColumnType("text");
            // A timestamp without time zone keeps no offset, so whatever DateTime value is written
            // is stored as-is.
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<Guid>("evaluation_id").HasColumnName("evaluation_id").HasColumnType("uuid");
            b.Property<int>("height").HasColumnName("height").HasColumnType("integer");
            b.Property<string>("name").IsRequired(true).HasColumnName("name").HasColumnType("text");
            b.HasKey("id");
            b.ToTable("employee", "ixnoria");
        }

        /// <summary>
        /// Only this table uses an integer key instead of a uuid key.
        /// </summary>
        private void ConfigureTest(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The extra annotation stores an identity-column value-generation strategy on the key
            // alongside ValueGeneratedOnAdd.
            b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<string>("var1").HasColumnType("text");
            b.Property<string>("var2").HasColumnType("text");
            b.HasKey("id");
            b.ToTable("test", "ixnoria");
        }

        private void ConfigureCompany(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<DateTime>("end_date").HasColumnType("timestamp without time zone");
            b.Property<int>("holiday_amount").HasColumnType("integer");
            b.Property<string>("orders_postprocessed_path").IsRequired(true).HasColumnType("text");
            b.Property<string>("orders_preprocessed_path").HasColumnType("text");
            b.Property<Guid>("robotiq_evaluation_id").HasColumnType("uuid");
            b.HasKey("id");
            // A non-unique index, so many company rows may share one robotiq_evaluation_id.
            b.HasIndex("robotiq_evaluation_id");
            b.ToTable("company", "ixnoria");
        }

        private void ConfigureEvaluation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            // Declared as numeric with no precision or scale, so no fixed number of digits is set
            // here.
            b.Property<decimal>("grade").HasColumnType("numeric");
            b.Property<DateTime>("grade_date").HasColumnName("grade_date").HasColumnType("timestamp without time zone");
            b.Property<Guid>("robotiq_evaluation_id").HasColumnType("uuid");
            b.Property<int>("used_call_minutes").HasColumnType("integer");
            b.HasKey("id");
            b.HasIndex("robotiq_evaluation_id");
            b.ToTable("evaluation", "ixnoria");
        }

        private void ConfigureRobotiqEvaluation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<string>("voice_file_link").IsRequired(true).HasColumnType("text");
            b.Property<string>("voice_file_name").IsRequired(true).HasColumnType("text");
            b.HasKey("id");
            // Unique index: inserting a second row whose voice_file_name matches an existing one
            // is rejected by the database.
            b.HasIndex("voice_file_name").IsUnique(true);
            b.ToTable("robotiq_evaluation", "ixnoria");
        }

        private void ConfigureRobotiqCompanyTranslation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<Guid>("robotiq_company_id").HasColumnType("uuid");
            // Here system_id is an integer, while the robotiq_company table below maps its own
            // system_id as required text.
            b.Property<int>("system_id").HasColumnType("integer");
            b.Property<Guid>("robotiq_evaluation_id").HasColumnType("uuid");
            b.Property<int>("value").HasColumnType("integer");
            b.HasKey("id");
            // Both foreign-style uuid columns get separate single-column indexes rather than one
            // composite index.
            b.HasIndex("robotiq_company_id");
            b.HasIndex("robotiq_evaluation_id");
            b.ToTable("robotiq_company_translation", "ixnoria");
        }

        private void ConfigureRobotiqCompany(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<DateTime>("creation_date").HasColumnType("timestamp without time zone");
            b.Property<string>("email").IsRequired(true).HasColumnType("text");
            b.Property<string>("name").HasColumnType("text");
            // Guid? makes this uuid column nullable, unlike the non-nullable robotiq_evaluation_id
            // columns on company and evaluation.
            b.Property<Guid?>("robotiq_evaluation_id").HasColumnType("uuid");
            b.Property<string>("system_id").IsRequired(true).HasColumnType("text");
            // A short maps to smallint, limiting vacation_days to -32768 through 32767.
            b.Property<short>("vacation_days").HasColumnType("smallint");
            b.HasKey("id");
            b.HasIndex("robotiq_evaluation_id");
            b.ToTable("robotiq_company", "ixnoria");
        }

        /// <summary>
        /// Holds only the key and two timestamp columns, create_date and data_validation_date.
        /// </summary>
        private void ConfigureRobotiqOperator(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("create_date").HasColumnName("create_date").HasColumnType("timestamp without time zone");
            b.Property<DateTime>("data_validation_date").HasColumnType("timestamp without time zone");
            b.HasKey("id");
            b.ToTable("robotiq_operator", "ixnoria");
        }
    }
}
