/*
 * Describes to Entity Framework Core migrations the PostgreSQL schema that NpgsqlIxnoriaContext is
 * expected to have: two tables in the Admin schema, plus the seed rows for one of them. When a new
 * migration is added, the migrations tooling builds the model described here and compares it with
 * the model the context produces. Any difference in columns, keys, table names or seed rows
 * becomes operations in the generated migration. BuildModel is the single entry point. It
 * configures the dictionary entity, including its seeded rows, and then the reference entity, each
 * inside its own builder callback; nothing here opens a connection or runs SQL itself.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    partial class NpgsqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618

            // Entity types are named by their full CLR type name as a string rather than through
            // typeof, so this file does not depend on those classes existing or compiling.
            // Everything inside this callback defines the Admin.Dictionary table and its seed
            // rows.
            modelBuilder.Entity("Ixnoria.Common.Dtos.Dictionaries.Read.DictionaryRow", b =>
                {
                    // Primary key stored as a 16-bit smallint, so positive ids reach at most
                    // 32767. Identity by default, as opposed to identity always, lets an insert
                    // supply its own id value. The HasData rows below rely on that, since every
                    // one of them sets DictionaryId explicitly; rows inserted without an id take
                    // one from the identity.
                    b.Property<short>("DictionaryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // PostgreSQL's timestamp without time zone stores neither an offset nor a
                    // zone, so the Utc kind given to the seed values below is not kept in the
                    // column. The explicit HasColumnName pins the column to DateModified
                    // regardless of what the property is called.
                    b.Property<DateTime>("DateModified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DateModified");

                    // IsRequired makes the column NOT NULL. Character varying with no length is
                    // unbounded in PostgreSQL, so the database applies no length limit to
                    // descriptions.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("character varying");

                    // Same NOT NULL, unbounded column as Description. No unique index or
                    // constraint is declared on Name, and several seed rows below do repeat the
                    // same Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("character varying");

                    // A non-nullable bool maps to a NOT NULL boolean column, so every insert must
                    // carry a value. Every seed row below sets it, with a mix of true and false.
                    b.Property<bool>("SpecExists")
                        .HasColumnType("boolean");

                    // DictionaryId is the sole key, and HasData rows are matched between snapshot
                    // and context by this key. If a seed row's id is changed, the next migration
                    // treats it as deleting the row with the old id and inserting a row with the
                    // new one, rather than updating it in place.
                    b.HasKey("DictionaryId");

                    // Places the table in the Admin schema. The provider quotes identifiers, and
                    // PostgreSQL keeps quoted mixed-case names as written, so hand-written SQL
                    // must refer to it as "Admin"."Dictionary" with the quotes.
                    b.ToTable("Dictionary", "Admin");

                    // Seed rows are written as anonymous objects whose member names must match the
                    // property names configured above. There are 47 of them, with ids running from
                    // 1 to 47 without gaps, and every row sets all five properties. The next
                    // migration compares these rows field by field with the context's seed data:
                    // an edited value yields an UpdateData, a removed row yields a DeleteData, and
                    // a new row yields an InsertData. Rows may share text. For example, ids 12 to
                    // 16 have identical Name and Description and differ only in id and SpecExists,
                    // which is true for 12 to 15 and false for 16.
                    b.HasData(
                        new
                        {
                            DictionaryId = (short)1,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Państwowa polskojęzyczna normalizacja gramatyki.",
                            Name = "Państwowa normalizacja polskojęzyczna",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)2,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kraje.",
                            Name = "Kraje",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)3,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kraj pochodzenia dokumentu źródłowego.",
                            Name = "Kraj pochodzenia dokumentu źródłowego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)4,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rodzaje identyfikatorów.",
                            Name = "Rodzaje identyfikatorów",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)5,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Województwa.",
                            Name = "Województwa",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)6,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Waluty.",
                            Name = "Waluty",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)7,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Podatki.",
                            Name = "Podatki",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)8,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kwalifikacje zawodów.",
                            Name = "Kwalifikacje zawodów",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)9,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Grupy zawodów.",
                            Name = "Grupy zawodów",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)10,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zawody historyczne.",
                            Name = "Zawody historyczne",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)11,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ludność, jednostki terytorialne.",
                            Name = "Ludnosc",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)12,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)13,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)14,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)15,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)16,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)17,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Podmiot otrzymujący fakturę.",
                            Name = "Podmiot otrzymujący fakturę",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)18,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna egzekucji.",
                            Name = "Liczba pierwotna egzekucji.",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)19,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Typ egzekucji",
                            Name = "Typ egzekucji",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)20,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Koszty pochodne egzekucji.",
                            Name = "Koszty pochodne egzekucji",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)21,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)22,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kod aukcji Systemu Obrotu Wtórnego.",
                            Name = "Kod aukcji Systemu Obrotu Wtórnego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)23,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kod aukcji Systemu Obrotu Wtórnego.",
                            Name = "Kod aukcji Systemu Obrotu Wtórnego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)24,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)25,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kod aukcji Systemu Obrotu Wtórnego.",
                            Name = "Kod aukcji Systemu Obrotu Wtórnego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)26,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)27,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)28,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sposób regulowania zobowiązań podatkowych.",
                            Name = "Sposób regulowania zobowiązań podatkowych",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)29,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sposób regulowania zobowiązań podatkowych.",
                            Name = "Sposób regulowania zobowiązań podatkowych",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)30,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sposób reprezentowania wierzyciela.",
                            Name = "Sposob reprezentowania wierzyciela",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)31,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sposób reprezentowania dłużnika.",
                            Name = "Sposób reprezentowania dłużnika",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)32,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)33,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kod aukcji Systemu Obrotu Wtórnego.",
                            Name = "Kod aukcji Systemu Obrotu Wtórnego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)34,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)35,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)36,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)37,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)38,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)39,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)40,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)41,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Liczba pierwotna tytułu wykonawczego.",
                            Name = "Liczba pierwotna tytułu wykonawczego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)42,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Formy korespondencji.",
                            Name = "Formy korespondencji",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)43,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kod aukcji Systemu Obrotu Wtórnego.",
                            Name = "Kod aukcji Systemu Obrotu Wtórnego",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)44,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sposób regulowania zobowiązań podatkowych.",
                            Name = "Sposób regulowania zobowiązań podatkowych",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)45,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Formy prowadzenia działalności.",
                            Name = "Formy prowadzenia działalności",
                            SpecExists = true
                        },
                        new
                        {
                            DictionaryId = (short)46,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rodzaje dłużników.",
                            Name = "Rodzaje dłużników",
                            SpecExists = false
                        },
                        new
                        {
                            DictionaryId = (short)47,
                            DateModified = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rodzaje wierzycieli.",
                            Name = "Rodzaje wierzycieli",
                            SpecExists = true
                        });
                });

            // Defines the Admin.Reference table. Unlike the dictionary entity it has no HasData
            // call, so migrations create this table empty and later migrations generate no seed
            // operations for it.
            modelBuilder.Entity("Ixnoria.Common.Dtos.References.ReferenceRow", b =>
                {
                    // A 32-bit integer key, so positive ids reach at most 2147483647. It uses
                    // identity by default, like the dictionary key, so an insert may supply its
                    // own id or leave it for the identity to generate.
                    b.Property<int>("ReferenceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // This column is renamed to lowercase "code", while DateModified and IsDefault
                    // keep their property names. PostgreSQL folds unquoted identifiers to
                    // lowercase, so code matches unquoted SQL, whereas the mixed-case columns must
                    // be quoted. IsRequired makes it NOT NULL, and the missing length leaves it
                    // unbounded.
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnName("code")
                        .HasColumnType("character varying");

                    // Mapped the same way as Code: a lowercase column name, NOT NULL, and
                    // unbounded character varying. A row therefore needs a non-null comment even
                    // when there is nothing to say.
                    b.Property<string>("Comments")
                        .IsRequired()
                        .HasColumnName("comments")
                        .HasColumnType("character varying");

                    // Unlike the dictionary's timestamp column, PostgreSQL's date type holds only
                    // the calendar day. The time-of-day part of a DateTime assigned to this
                    // property is therefore not stored and cannot be read back.
                    b.Property<DateTime>("DateModified")
                        .HasColumnType("date");

                    // A NOT NULL boolean column. No index or constraint on IsDefault is declared
                    // here, so the table itself does not limit how many rows can carry true at the
                    // same time.
                    b.Property<bool>("IsDefault")
                        .HasColumnType("boolean");

                    // ReferenceId is the sole primary key. Because this entity has no seed data,
                    // no migration operation depends on specific key values here.
                    b.HasKey("ReferenceId");

                    // Puts the table in the same Admin schema as Dictionary. As there, the
                    // provider quotes the schema and table names, so hand-written SQL must use
                    // "Admin"."Reference" with the quotes.
                    b.ToTable("Reference", "Admin");
                });
#pragma warning restore 612, 618
        }
    }
}
