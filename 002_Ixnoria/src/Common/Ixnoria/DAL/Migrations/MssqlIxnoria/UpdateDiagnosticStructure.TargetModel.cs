/*
 * Describes to Entity Framework Core the SQL Server schema as it stands once the
 * UpdateDiagnosticStructure migration has run: four entity types with their columns, keys, indexes
 * and tables, plus a fixed set of seed rows for authorization key types. BuildTargetModel only
 * records metadata on the ModelBuilder it is given, and EF Core compares the result with other
 * models to work out schema and seed-data changes, so nothing here touches the database directly.
 * Entities are named by full type-name strings rather than CLR types, so this model stays fixed
 * even if those classes change later. The model-level annotations set first act as defaults for
 * every identity column and generated name below.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230411132940_UpdateDiagnosticStructure")]
    public partial class UpdateDiagnosticStructure : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations apply to the whole model. MaxIdentifierLength 128 matches SQL
            // Server's limit, and EF Core shortens any generated key, index or constraint name
            // that would go past it. IdentitySeed 1 and IdentityIncrement 1 make each identity
            // column below start at 1 and step by 1, unless a column sets its own values, which
            // none here do. Changing these values changes how EF Core names objects and numbers
            // rows in later migrations.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("SqlServer:IdentityIncrement", 1)
                .HasAnnotation("SqlServer:IdentitySeed", 1);

            // AuthorizationKeyType is a lookup table of named key kinds, each marked as recurring
            // or not. It is the only entity in this model that carries seed data. Because EF Core
            // tracks seed rows by key, the id values below define which rows a later migration
            // will insert, update or delete.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Model.Entities.AuthorizationKeyType", b =>
                {
                    // The key is a short, so on SQL Server it becomes a smallint identity column.
                    // It can hold at most 32767 rows before the identity overflows and inserts
                    // fail. ValueGeneratedOnAdd, together with the IdentityColumn strategy, means
                    // SQL Server assigns ids to normal inserts. The seed rows below still give
                    // explicit ids, and EF Core has to switch identity insert on to write them.
                    b.Property<short>("AuthorizationKeyTypeId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // This is a non-nullable DateTime with no time type set, so SQL Server stores
                    // it as datetime2. The column keeps no DateTimeKind, so the Utc kind given in
                    // the seed rows is not stored, and values read back come out as Unspecified
                    // unless a converter or the entity code says otherwise.
                    b.Property<DateTime>("ChangeDate");

                    // Both IsRequired strings become NOT NULL columns. With no max length they map
                    // to nvarchar(max) on SQL Server, so the database puts no length limit on the
                    // text. Inserting null for either column fails when the database enforces the
                    // constraint.
                    b.Property<string>("Description")
                        .IsRequired();

                    // Name is required but has no unique index in this model, so several rows can
                    // share one Name. The seed data below has such rows: for example, ids 15, 21,
                    // 29, 34 and 46 are all PODCAST_ADMIN_TOKEN. Code that looks up a key type by
                    // Name can therefore match more than one row, while the id always picks out
                    // exactly one.
                    b.Property<string>("Name")
                        .IsRequired();

                    // Recurring is a non-nullable bool, stored as a bit column. Each seed row sets
                    // it explicitly, and the value is not tied to the Name suffix. For example, id
                    // 12 is SMALL_USER_TOKEN_ONETIME with Recurring true, while id 2,
                    // SOME_ADMIN_TOKEN_X_ONETIME, has Recurring false.
                    b.Property<bool>("Recurring");

                    // The primary key is the single identity column. Seed rows are matched to
                    // existing database rows only through this key, so changing an id here makes
                    // EF Core treat the old row as deleted and the new one as inserted.
                    b.HasKey("AuthorizationKeyTypeId");

                    // A null schema places the table in the database default schema, not in a
                    // named one. The table name is pluralised separately from the entity name, so
                    // renaming the class does not rename the table.
                    b.ToTable("AuthorizationKeyTypes", (string)null);

                    // HasData gives 47 seed rows with ids 1 through 47, each as an anonymous
                    // object whose property names must match the mapped properties exactly. Every
                    // seed row must set the key, because EF Core cannot use identity generation
                    // for seed data. Every row has the same ChangeDate and the same placeholder
                    // Description, so they differ only in Id, Name and Recurring. Editing any
                    // field of a row, removing a row or adding a row here leads EF Core to emit
                    // update, delete or insert statements in the next migration it computes.
                    b.HasData(
                        new
                        {
                            AuthorizationKeyTypeId = (short)1,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_ADMIN_TOKEN_X",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)2,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_ADMIN_TOKEN_X_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)3,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)4,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_ADMIN_TOKEN_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)5,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)6,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_ADMIN_TOKEN_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)7,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_USER_TOKEN_X",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)8,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_USER_TOKEN_X_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)9,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_USER_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)10,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_USER_TOKEN_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)11,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_USER_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)12,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_USER_TOKEN_ONETIME",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)13,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_COLLECTION_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)14,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_COLLECTION_ADMIN_TOKEN_ONETIME",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)15,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)16,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)17,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SPECIAL_EPISODE_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)18,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_USER_TOKEN_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)19,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_GUEST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)20,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "CROP_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)21,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)22,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "CHAPTERS_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)23,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "COMMENT_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)24,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SPECIAL_EPISODE_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)25,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "COMMENT_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)26,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PLAYLIST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)27,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "GUEST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)28,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_ADMIN_TOKEN_X",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)29,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)30,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_COLLECTION_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)31,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SPECIAL_EPISODE_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)32,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_USER_TOKEN_X",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)33,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_GUEST_USER_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)34,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)35,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "COMMENT_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)36,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SPECIAL_EPISODE_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)37,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)38,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "GUEST_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)39,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PLAYLIST_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)40,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_USER_TOKEN_ONETIME",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)41,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "BIG_USER_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)42,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_ADMIN_TOKEN_X_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)43,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "COLLECTION_ADMIN_TOKEN",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)44,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SOME_USER_TOKEN_X_ONETIME",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)45,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "SMALL_ADMIN_TOKEN_ONETIME",
                            Recurring = true
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)46,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_ADMIN_TOKEN",
                            Recurring = false
                        },
                        new
                        {
                            AuthorizationKeyTypeId = (short)47,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "TODO: Add some description",
                            Name = "PODCAST_COLLECTION_ADMIN_TOKEN_ONETIME",
                            Recurring = true
                        });
                });

            // Diagnostic stores key/value pairs under an int identity id. It is the parent that
            // DiagnosticTestHistory refers to through its DiagnosticId column and index.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Model.Entities.Diagnostic", b =>
                {
                    // An int identity primary key, seeded at 1 with increment 1 by the model-level
                    // defaults above. SQL Server assigns the value on insert, so new entities
                    // should leave it at zero for EF Core to treat it as unset.
                    b.Property<int>("DiagnosticId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The explicit column name is the same as the property name, which pins the
                    // database column. Renaming the property without changing this mapping keeps
                    // the existing column rather than making a later migration rename it. The
                    // column is NOT NULL nvarchar(max) because no length is set.
                    b.Property<string>("DiagnosticKey")
                        .IsRequired()
                        .HasColumnName("DiagnosticKey");

                    // DiagnosticValue is mapped like DiagnosticKey: a required, unbounded string
                    // under a fixed column name. Neither column has an index or unique constraint,
                    // so the model allows the same key to appear in more than one Diagnostic row.
                    b.Property<string>("DiagnosticValue")
                        .IsRequired()
                        .HasColumnName("DiagnosticValue");

                    // This is a single-column primary key on the identity id, clustered by default
                    // on SQL Server. Lookups by DiagnosticKey scan the table because that column
                    // has no index.
                    b.HasKey("DiagnosticId");

                    // A null schema puts the Diagnostics table in the database default schema, the
                    // same as every other table in this model.
                    b.ToTable("Diagnostics", (string)null);
                });

            // DiagnosticTestHistory records one test run: when it happened, which diagnostic it
            // belongs to, which result type it produced, how long it took and where it ran. It
            // holds two int columns that match the keys of Diagnostic and
            // DiagnosticTestResultType.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Model.Entities.DiagnosticTestHistory", b =>
                {
                    // An identity primary key, so each history entry gets a new id from the
                    // database on insert.
                    b.Property<int>("DiagnosticTestHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // ChangeDate is stored as datetime2 without a DateTimeKind, so whether times
                    // are written as UTC or local depends on the code that sets it.
                    b.Property<DateTime>("ChangeDate");

                    // This is a non-nullable int, so every history row must name a diagnostic. It
                    // has an index below so that queries for all history of one diagnostic can
                    // seek rather than scan.
                    b.Property<int>("DiagnosticId");

                    // A non-nullable int that matches the int key of DiagnosticTestResultType. It
                    // is indexed below for lookups by result type.
                    b.Property<int>("DiagnosticTestResultTypeId");

                    // Duration is a non-nullable int column. The model does not state its unit, so
                    // code that reads and writes it must agree on one.
                    b.Property<int>("Duration")
                        .HasMaxLength(20);

                    // Location is required and has no length limit, so it becomes an NOT NULL
                    // nvarchar(max) column. Inserting a history row without it fails at the
                    // database.
                    b.Property<string>("Location")
                        .IsRequired();

                    // The primary key is the identity id alone, so one diagnostic can have any
                    // number of history rows.
                    b.HasKey("DiagnosticTestHistoryId");

                    // This is a non-unique index on DiagnosticId. Many history rows can share one
                    // diagnostic, and the index speeds up filtering or joining history by
                    // diagnostic.
                    b.HasIndex("DiagnosticId");

                    // A second non-unique index, on the result type id. It supports queries such
                    // as counting or listing history rows for one result type.
                    b.HasIndex("DiagnosticTestResultTypeId");

                    // The history table is placed in the database default schema under a plural
                    // name.
                    b.ToTable("DiagnosticTestHistories", (string)null);
                });

            // DiagnosticTestResultType is a lookup table of result kinds. Each has a short type
            // label, a numeric severity and an active flag. No seed data is given, so the rows
            // must come from elsewhere before history rows can refer to them.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Model.Entities.DiagnosticTestResultType", b =>
                {
                    // This int identity key is the value that DiagnosticTestHistory stores in its
                    // DiagnosticTestResultTypeId column.
                    b.Property<int>("DiagnosticTestResultTypeId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Active is a non-nullable bit. The model adds no filter on it, so inactive
                    // result types are still returned by queries unless those queries filter them
                    // out.
                    b.Property<bool>("Active");

                    // Severity is a plain non-nullable int with no range constraint, so the
                    // database accepts any int value, including zero and negatives.
                    b.Property<int>("Severity");

                    // Type is required and capped at 20 characters, so it becomes nvarchar(20) NOT
                    // NULL. A 21-character value is rejected by SQL Server with a truncation error
                    // when saved, since EF Core does not check length before sending.
                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(20);

                    // The primary key is the identity id. The Type label is not unique in this
                    // model, so two result types may share a label.
                    b.HasKey("DiagnosticTestResultTypeId");

                    // This is a non-unique index on Severity, which supports ordering or filtering
                    // result types by severity level.
                    b.HasIndex("Severity");

                    // The table is placed in the database default schema. Together with the three
                    // tables above, this is the full set of tables in the target model.
                    b.ToTable("DiagnosticTestResultTypes", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
