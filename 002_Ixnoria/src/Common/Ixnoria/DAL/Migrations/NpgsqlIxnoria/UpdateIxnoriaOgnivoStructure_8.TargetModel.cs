/*
 * Describes, for Entity Framework Core, the database model as it stands once this migration has
 * run: eight entities in the PostgreSQL schema ognivo, each declared by string name with its
 * columns, primary key, indexes and table. The attributes tie the class to NpgsqlIxnoriaContext
 * and to a migration identifier, which is how the migrations tooling finds this model.
 * BuildTargetModel only records metadata on the builder it is given and runs no SQL itself.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Contexts;

    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <summary>
        /// Each Entity block registers one entity by string name, so every property is declared by
        /// name and CLR type rather than read from a class. Column types are written as nameof of
        /// the CLR type, so the stored type strings are, for example, "Guid", "String", "Int32" and
        /// "Decimal".
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity(
                "ognivo_customer",
                b =>
                {
                    // ValueGeneratedOnAdd marks id as getting its value when a row is added, so
                    // code inserting rows need not set it. With no HasColumnName, the column takes
                    // the property name id.
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    // IsRequired makes the string column non-nullable. Strings without it, such as
                    // summary on ognivo_history or name on ognivo_group, accept null.
                    b.Property<string>("code")
                        .IsRequired()
                        .HasColumnName("code")
                        .HasColumnType(nameof(String));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<Guid>("id_sud_employee_color")
                        .HasColumnName("id_sud_employee_color")
                        .HasColumnType(nameof(Guid));
                    b.Property<int>("id_translation")
                        .HasColumnName("id_translation")
                        .HasColumnType(nameof(Int32));
                    b.Property<string>("locality")
                        .IsRequired()
                        .HasColumnName("locality")
                        .HasColumnType(nameof(String));
                    // The key is id alone. The table name ognivo_customers differs from the entity
                    // name ognivo_customer, so SQL written by hand must use the plural table name.
                    b.HasKey("id");
                    b.ToTable("ognivo_customers", "ognivo");
                });
            modelBuilder.Entity(
                "ognivo_group",
                b =>
                {
                    // This is the only entity with an int key. The Npgsql annotation makes it an
                    // identity column by default, so PostgreSQL fills it on insert when no value
                    // is given, yet still accepts an explicit one.
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Int32))
                        .HasAnnotation(
                            "Npgsql:ValueGenerationStrategy",
                            Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy
                                .IdentityByDefaultColumn
                        );
                    b.Property<string>("description").HasColumnType(nameof(String));
                    b.Property<string>("name").HasColumnType(nameof(String));
                    b.HasKey("id");
                    b.ToTable("ognivo_group", "ognivo");
                });
            // ognivo_history, ognivo_invoice and ognivo_person each carry an id_tenant with an
            // index, while the other five entities have no tenant column.
            modelBuilder.Entity(
                "ognivo_history",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<DateTime>("last_change")
                        .HasColumnType(nameof(DateTime));
                    b.Property<int>("number")
                        .HasColumnType(nameof(Int32));
                    b.Property<string>("subject")
                        .IsRequired()
                        .HasColumnType(nameof(String));
                    b.Property<string>("summary")
                        .HasColumnType(nameof(String));
                    b.Property<Guid>("id_tenant")
                        .HasColumnType(nameof(Guid));
                    b.HasKey("id");
                    // Here id_tenant is a non-nullable Guid, unlike on ognivo_person. The index on
                    // it is not unique, so any number of history rows may share one tenant.
                    b.HasIndex("id_tenant");
                    b.ToTable("ognivo_history", "ognivo");
                });
            modelBuilder.Entity(
                "ognivo_invoice",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    // amount uses column type Decimal, and type is a plain Int32, so any int value
                    // is accepted at this level.
                    b.Property<decimal>("amount")
                        .HasColumnType(nameof(Decimal));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<Guid>("id_tenant")
                        .HasColumnType(nameof(Guid));
                    b.Property<int>("type")
                        .HasColumnType(nameof(Int32));
                    b.HasKey("id");
                    b.HasIndex("id_tenant");
                    b.ToTable("ognivo_invoice", "ognivo");
                });
            modelBuilder.Entity(
                "ognivo_category",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<string>("name")
                        .IsRequired()
                        .HasColumnType(nameof(String));
                    b.Property<string>("symbol")
                        .IsRequired()
                        .HasColumnType(nameof(String));
                    b.HasKey("id");
                    // The unique index on symbol rejects a second category with the same symbol.
                    // Because symbol is required, every row takes part in this check.
                    b.HasIndex("symbol").IsUnique();
                    b.ToTable("ognivo_category", "ognivo");
                });
            // The entity and table names keep their mixed case exactly as written, so any code
            // that refers to them must match that spelling.
            modelBuilder.Entity(
                "ognivo_Mfs_File_objects",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<Guid>("id_mfs_file_block_Type")
                        .HasColumnType(nameof(Guid));
                    b.Property<int>("id_people")
                        .HasColumnType(nameof(Int32));
                    b.Property<Guid>("unique_file_id")
                        .HasColumnType(nameof(Guid));
                    b.Property<int>("version")
                        .HasColumnType(nameof(Int32));
                    b.HasKey("id");
                    // These are two separate single-column indexes, and neither is unique. Several
                    // rows can therefore share one unique_file_id, for example rows that differ
                    // only in version.
                    b.HasIndex("id_mfs_file_block_Type");
                    b.HasIndex("unique_file_id");
                    b.ToTable("ognivo_Mfs_File_objects", "ognivo");
                });
            modelBuilder.Entity(
                "ognivo_person",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<DateTime>("last_change")
                        .HasColumnType(nameof(DateTime));
                    b.Property<string>("last_name")
                        .IsRequired()
                        .HasColumnType(nameof(String));
                    b.Property<string>("name")
                        .HasColumnType(nameof(String));
                    // Guid? lets a person have no tenant. The index on id_tenant still covers rows
                    // where it is null, because PostgreSQL btree indexes store nulls.
                    b.Property<Guid?>("id_tenant")
                        .HasColumnType(nameof(Guid));
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType(nameof(String));
                    // version here is a short stored as Int16, so it cannot exceed 32767. The
                    // version on ognivo_Mfs_File_objects is an Int32.
                    b.Property<short>("version")
                        .HasColumnType(nameof(Int16));
                    b.HasKey("id");
                    b.HasIndex("id_tenant");
                    b.ToTable("ognivo_person", "ognivo");
                });
            // ognivo_tickets holds only an id and two timestamps. Of these, only date_inserted
            // gets an explicit HasColumnName, and last_change maps to a column of the same name.
            modelBuilder.Entity(
                "ognivo_tickets",
                b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType(nameof(Guid));
                    b.Property<DateTime>("date_inserted")
                        .HasColumnName("date_inserted")
                        .HasColumnType(nameof(DateTime));
                    b.Property<DateTime>("last_change")
                        .HasColumnType(nameof(DateTime));
                    b.HasKey("id");
                    b.ToTable("ognivo_tickets", "ognivo");
                });
        }
    }
}
