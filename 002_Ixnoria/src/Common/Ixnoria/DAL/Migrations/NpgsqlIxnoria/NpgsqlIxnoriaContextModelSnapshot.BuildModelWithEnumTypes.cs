/*
 * Describes the PostgreSQL schema that the last migration produced for this context, so the
 * migrations tooling can diff the current model against it and emit only the changes in the next
 * migration. The single BuildModel override first registers three database enum types. It then
 * declares four entity types by their fully qualified names rather than their CLR types, giving
 * each its columns, key, optional index and table. Editing it by hand changes what the next
 * generated migration will contain.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    partial class NpgsqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Entities are referenced by name strings, so this method needs none of the entity classes
        /// to compile.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "8.0.8");

            // Registers a PostgreSQL enum type in the default schema (null schema). Its labels are
            // stored in this order, which also sets their sort order in the database, so
            // reordering or inserting labels shows up as a schema change.
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, null, "bikeportal_role_type", new[] { "Fajny facet", "To ja", "Kapitan", "Brat kapitana", "Bohater", "Nowy", "Niedoszła Stara Śmierdząca Bariera", "Zarządzający narzędziami", "Autoryzowany mechanik" });
            // Has the same nine-label count as the type above, but with identifier-style labels.
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, null, "bikeportal_role_type_pl", new[] { "FajnyFacet", "TeJa", "Kapitan", "BratKapitana", "Bohater", "Nowy", "NiedoszlaStaraSmierdzacaBariera", "ZarzadzajacyNarzedziami", "AutoryzowanyMechanik" });
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, null, "bikeportal_visit_role", new[] { "Gość", "Rodzina i Przyjaciele", "Pracownik", "Reżyser", "Student", "Osoba upośledzona" });

            // Each property call maps one column. Nullable CLR types such as DateTime? give
            // nullable columns, while non-nullable value types and strings marked IsRequired give
            // NOT NULL columns.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.AdminMenuGroup", b =>
                {
                    // ValueGeneratedOnAdd marks the key as generated on insert; for a Guid key EF
                    // Core fills it client-side when it is left at its default value.
                    b.Property<Guid>("")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("");

                    b.Property<bool>("")
                        .HasColumnType("");

                    // HasColumnName overrides the naming convention for this one column only.
                    b.Property<DateTime>("")
                        .HasColumnName("")
                        .HasColumnType("");

                    b.Property<bool>("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<int>("")
                        .HasColumnType("");

                    b.Property<int?>("")
                        .HasColumnType("");

                    b.Property<decimal?>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    // IsRequired makes this string column NOT NULL; the other string columns of
                    // this entity allow null.
                    b.Property<string>("")
                        .IsRequired()
                        .HasColumnType("");

                    b.Property<Guid>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    b.Property<int>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    // HasKey sets the primary key; the HasIndex call below adds a non-unique
                    // index, since no IsUnique follows it.
                    b.HasKey("");

                    b.HasIndex("");

                    // Passing a null schema places the table in the database's default schema.
                    b.ToTable("admin_menu_groups", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.AdminMenuItem", b =>
                {
                    b.Property<Guid>("")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("");

                    b.Property<DateTime>("")
                        .HasColumnName("")
                        .HasColumnType("");

                    b.Property<DateTime?>("")
                        .HasColumnType("");

                    b.Property<int>("")
                        .HasColumnType("");

                    b.Property<int>("")
                        .HasColumnType("");

                    b.Property<int>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .IsRequired()
                        .HasColumnType("");

                    b.Property<string>("")
                        .IsRequired()
                        .HasColumnType("");

                    b.HasKey("");

                    b.ToTable("admin_menu_items", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.AdminRoleMenuItem", b =>
                {
                    b.Property<Guid>("")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("");

                    b.Property<DateTime>("")
                        .HasColumnName("")
                        .HasColumnType("");

                    b.Property<DateTime>("")
                        .HasColumnType("");

                    b.Property<short>("")
                        .HasColumnType("");

                    b.Property<Guid>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    b.Property<string>("")
                        .HasColumnType("");

                    b.HasKey("");

                    b.HasIndex("");

                    b.ToTable("admin_role_menu_items", (string)null);
                });

            // This block adds no columns; it only layers the concurrency setting onto the
            // ClientCase entity.
            modelBuilder.Entity("Ixnoria.CRM.DAL.Entities.ClientCase", b =>
                {
                    // Maps PostgreSQL's xmin system column as a concurrency token. An update or
                    // delete includes the xmin value that was read in its WHERE clause, so a row
                    // changed since loading matches nothing and EF Core raises
                    // DbUpdateConcurrencyException.
                    NpgsqlEntityTypeBuilderExtensions.UseXminAsConcurrencyToken(b);
                });
#pragma warning restore 612, 618
        }
    }
}
