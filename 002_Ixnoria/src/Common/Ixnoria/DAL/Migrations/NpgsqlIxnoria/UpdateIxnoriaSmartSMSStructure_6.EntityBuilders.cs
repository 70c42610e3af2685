/*
 * Configures two entity types for an EF Core migration model that targets PostgreSQL through
 * Npgsql. Both methods of the nested class receive a non-generic EntityTypeBuilder and address
 * properties by string name. Each property gets its CLR type from the generic argument, a store
 * column type and, for some, an explicit column name. Each method declares a single-property
 * primary key whose values are generated on add as an identity-by-default column, then maps the
 * entity to a table in a named schema. Only BuildSeededEntity also registers seed rows, so the
 * migration carries a fixed set of 47 records for the first entity.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        private sealed partial class mv
        {
            /// <summary>
            /// Maps the first entity to a short key, a timestamp, two required strings and a flag,
            /// then attaches 47 seed rows. The seed constructor arguments follow the same order and
            /// types as the properties configured here: short, DateTime, string, string, bool.
            /// </summary>
            internal void BuildSeededEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key is ValueGeneratedOnAdd, and the annotation stores the Npgsql
                // IdentityByDefaultColumn strategy, so the database fills the value when an insert
                // omits it. The seed rows below still pass explicit keys, because EF Core seed
                // data must carry its own key values.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>("Ν").ValueGeneratedOnAdd(), "ΚΙΝΕ").HasAnnotation("Decide", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // Here HasColumnName is applied before HasColumnType, so the property's column
                // name differs from its property name. The other columns of this entity keep the
                // name of their property.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>("Ο"), "ΜΞΗΕΔΑΤΑ_ΠΡΕΔΜΙΟΤΑ_ΟΚΡΕΣΟΤ"), "Α");
                unchecked
                {
                    // IsRequired(true) makes the column non-nullable, so every seed row must
                    // supply a non-null string in this position. All 47 rows do.
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Π").IsRequired(true), "ΛΕΤΤΕΡ");
                }
                // This is the second required string, with the same non-null rule as the previous
                // one. Seed rows may repeat values here because no unique index is declared on it.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Ρ").IsRequired(true), "ΓΡΑΗΕ");
                // The flag is a non-nullable bool with no default configured, so each seed row
                // states it explicitly as true or false.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Σ"), "Τ");
                // The key is a single property, so seed rows must use distinct values for it. The
                // rows below use 1 through 47 with no gaps or repeats. A duplicate would make the
                // model fail validation.
                b.HasKey(new string[] {"Ν"});
                // This overload of ToTable takes the table name and then the schema. Both are
                // given so the table is created in that schema rather than the default one.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Φ", "Χ");
                // Each row is built from five values in property order: an integer id that
                // converts implicitly to short (47 is far below the short maximum of 32767), the
                // same UTC timestamp, two strings and a flag. Changing a row's key or values here
                // changes what the migration inserts or updates.
                b.HasData(unchecked(new object[]
                {new jn<short, System.DateTime, string, string, bool>(1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ψ",
                        ("Ω"), true), new jn<short, System.DateTime, string, string, bool>(2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Α"), ("Β"), false), new jn<short, System.DateTime, string, string, bool>(3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Γ"), ("Δ"), false), new jn<short, System.DateTime, string, string, bool>(4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ε"), ("Ζ"), false), new jn<short, System.DateTime, string, string, bool>(5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Η"), ("Θ"), false), new jn<short, System.DateTime, string, string, bool>(6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ι"), ("Κ"), false), new jn<short, System.DateTime, string, string, bool>(7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Λ"), ("Μ"), false), new jn<short, System.DateTime, string, string, bool>(8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ν"), ("Ξ"), false), new jn<short, System.DateTime, string, string, bool>(9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ο"), ("Π"), false), new jn<short, System.DateTime, string, string, bool>(10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ρ"), ("Σ"), false), new jn<short, System.DateTime, string, string, bool>(11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Τ"), ("Τ"), false), new jn<short, System.DateTime, string, string, bool>(12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Υ"), ("Φ"), true), new jn<short, System.DateTime, string, string, bool>(13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Χ"), ("Ψ"), true), new jn<short, System.DateTime, string, string, bool>(14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ω"), ("Α"), true), new jn<short, System.DateTime, string, string, bool>(15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Β"), ("Γ"), true), new jn<short, System.DateTime, string, string, bool>(16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Δ"), ("Ε"), false), new jn<short, System.DateTime, string, string, bool>(17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ζ"), ("Η"), false), new jn<short, System.DateTime, string, string, bool>(18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Θ"), ("Ι"), false), new jn<short, System.DateTime, string, string, bool>(19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Κ"), ("Λ"), true), new jn<short, System.DateTime, string, string, bool>(20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Μ"), ("Ν"), true), new jn<short, System.DateTime, string, string, bool>(21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ξ"), ("Ο"), false), new jn<short, System.DateTime, string, string, bool>(22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Π"), ("Ρ"), false), new jn<short, System.DateTime, string, string, bool>(23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Σ"), ("Τ"), true), new jn<short, System.DateTime, string, string, bool>(24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Υ"), ("Φ"), false), new jn<short, System.DateTime, string, string, bool>(25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Χ"), ("Ψ"), false), new jn<short, System.DateTime, string, string, bool>(26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ω"), ("Α"), true), new jn<short, System.DateTime, string, string, bool>(27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Β"), ("Γ"), true), new jn<short, System.DateTime, string, string, bool>(28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Δ"), ("Ε"), true), new jn<short, System.DateTime, string, string, bool>(29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ζ"), ("Η"), true), new jn<short, System.DateTime, string, string, bool>(30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Θ"), ("Ι"), true), new jn<short, System.DateTime, string, string, bool>(31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Κ"), ("Λ"), true), new jn<short, System.DateTime, string, string, bool>(32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Μ"), ("Ν"), false), new jn<short, System.DateTime, string, string, bool>(33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ξ"), ("Ο"), false), new jn<short, System.DateTime, string, string, bool>(34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ρ"), ("Ο"), true), new jn<short, System.DateTime, string, string, bool>(35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Σ"), ("Σ"), true), new jn<short, System.DateTime, string, string, bool>(36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Τ"), ("Υ"), true), new jn<short, System.DateTime, string, string, bool>(37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Φ"), ("Χ"), false), new jn<short, System.DateTime, string, string, bool>(38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ψ"), ("Ω"), false), new jn<short, System.DateTime, string, string, bool>(39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Α"), ("Β"), true), new jn<short, System.DateTime, string, string, bool>(40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Γ"), ("Δ"), true), new jn<short, System.DateTime, string, string, bool>(41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ε"), ("Ζ"), true), new jn<short, System.DateTime, string, string, bool>(42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Η"), ("Θ"), false), new jn<short, System.DateTime, string, string, bool>(43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ι"), ("Κ"), true), new jn<short, System.DateTime, string, string, bool>(44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Λ"), ("Μ"), false), new jn<short, System.DateTime, string, string, bool>(45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ν"), ("Ξ"), true), new jn<short, System.DateTime, string, string, bool>(46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ο"), ("Π"), false), new jn<short, System.DateTime, string, string, bool>(47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        ("Ρ"), ("Σ"), true)
                }));
            }

            /// <summary>
            /// Configures the second entity with an int identity key, two required strings that
            /// have explicit column names, a timestamp and a flag. No seed data is attached, so the
            /// migration creates only the table shape.
            /// </summary>
            internal void BuildNamedEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key here is int rather than short, with the same identity-by-default
                // generation stored in the annotation. This allows a larger id range than the
                // seeded entity.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Ν").ValueGeneratedOnAdd(), "ΤΕ").HasAnnotation("The", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // The property is required and renamed to an explicit column. Any insert must
                // therefore supply a non-null value for it.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>("Ο").IsRequired(true), "ΚΑΝ"), "ΚΑΝΤΕ");
                // This is the second required string with its own explicit column name, built the
                // same way as the previous line: name first, then store type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>("Ε").IsRequired(true), "ΝΑΜΕ"), "Δ");
                // This timestamp keeps its property name as the column name and only receives a
                // store type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>("Α"), "Ζ");
                // The flag is a non-nullable bool mapped with its own store type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Δ"), "Δ");
                // This is a single-property key on the identity column configured above.
                b.HasKey(new string[] {"Ν"});
                // Maps the second entity to its own table and schema, passed in the same
                // name-then-schema order as the first entity.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Θ", "Ι");
            }
        }
    }
}
