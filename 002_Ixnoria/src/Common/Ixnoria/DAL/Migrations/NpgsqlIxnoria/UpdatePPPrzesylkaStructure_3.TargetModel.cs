/*
 * Describes the database model, as Entity Framework Core sees it, once this migration is applied:
 * five entities, each mapped to a table in the "lp" schema, with their columns, keys and indexes,
 * plus 47 seed rows for RodzajeOpakowan. EF Core treats this model as the starting point for the
 * next migration. It compares this model with the current one to decide which tables, columns,
 * indexes and seed rows to add, alter or drop. Nothing in this file touches the database itself.
 * Hand edits here change what later migrations assume already exists.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// EF Core's migration tooling calls this, not application code. Entities and properties
        /// are named by strings rather than CLR types, so the model stays fixed even if the entity
        /// classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Each entity below is configured the same way: first its columns, then its key and
            // indexes, and finally its table and schema.
            modelBuilder.Entity(
                "RodzajeOpakowan",
                b =>
                {
                    // The database generates the key on insert. The seed rows still give explicit
                    // Id values, because HasData needs a key on every row to track it between
                    // model versions.
                    b.Property<short>("Id").ValueGeneratedOnAdd();
                    b.Property<DateTime>("DataModyfikacji");
                    // Under #nullable disable, string properties are optional by default, so
                    // IsRequired(true) is what makes Kod and Nazwa NOT NULL columns.
                    b.Property<string>("Kod").IsRequired(true);
                    b.Property<string>("Nazwa").IsRequired(true);
                    b.Property<bool>("Waga");
                    // The key is the short Id alone, so at most 32767 positive ids fit before the
                    // type overflows.
                    b.HasKey("Id");
                    b.ToTable("RodzajeOpakowan", "lp");
                    // Seed rows are matched by Id from one model version to the next. Changing any
                    // field of a row produces an update in the next migration, removing a row
                    // produces a delete, and a new Id produces an insert. The timestamps are fixed
                    // constants so the model compares equal each time; a value computed at run
                    // time would show as a change on every migration. No unique index is declared
                    // on Kod here, so rows with equal Kod values are accepted.
                    b.HasData(new { Id = (short)1, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2452", Nazwa = "karta zbiorcza wysyłki przesyłek ekonomicznych", Waga = true }, new { Id = (short)2, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2472", Nazwa = "miękka koperta o boku powyżej 353 mm", Waga = false }, new { Id = (short)3, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2473", Nazwa = "miękka koperta o boku powyżej 250 mm", Waga = false }, new { Id = (short)4, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2481", Nazwa = "miękka koperta o boku do 235 mm", Waga = false }, new { Id = (short)5, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2482", Nazwa = "miękka koperta o boku do 176 mm", Waga = false }, new { Id = (short)6, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2483", Nazwa = "miękka koperta o boku do 162 mm (C6 lub E65)", Waga = false }, new { Id = (short)7, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2492", Nazwa = "miękka koperta o mniejszych wymiarach", Waga = false }, new { Id = (short)8, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2493", Nazwa = "torba miękka preferowana", Waga = false }, new { Id = (short)9, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2494", Nazwa = "torba miękka ciężka", Waga = false }, new { Id = (short)10, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2495", Nazwa = "torba miękka kwadratowa", Waga = false }, new { Id = (short)11, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2496", Nazwa = "pudełko", Waga = false }, new { Id = (short)12, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2497", Nazwa = "rolka miękka", Waga = true }, new { Id = (short)13, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2498", Nazwa = "pudełko o większych wymiarach", Waga = true }, new { Id = (short)14, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2577", Nazwa = "palety", Waga = true }, new { Id = (short)15, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2576", Nazwa = "wózek", Waga = true }, new { Id = (short)16, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2575", Nazwa = "klatka", Waga = false }, new { Id = (short)17, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2574", Nazwa = "skrzynia z przykrywą", Waga = false }, new { Id = (short)18, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2573", Nazwa = "skrzynia z płytami zamykanymi", Waga = false }, new { Id = (short)19, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2572", Nazwa = "skrzynia z balotą", Waga = true }, new { Id = (short)20, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2571", Nazwa = "pudło", Waga = true }, new { Id = (short)21, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2486", Nazwa = "rolka twarda", Waga = false }, new { Id = (short)22, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2487", Nazwa = "karton płaski", Waga = false }, new { Id = (short)23, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2575", Nazwa = "wycieczkówka", Waga = true }, new { Id = (short)24, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2511", Nazwa = "opakowanie twarde typu B (txt/txb)", Waga = false }, new { Id = (short)25, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2512", Nazwa = "opakowanie twarde typu C (txt/txc)", Waga = false }, new { Id = (short)26, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2513", Nazwa = "opakowanie twarde typu V (txt/txv)", Waga = true }, new { Id = (short)27, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2514", Nazwa = "opakowanie twarde typu E (txt/txe)", Waga = true }, new { Id = (short)28, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2515", Nazwa = "opakowanie twarde typu J (txt/txj)", Waga = true }, new { Id = (short)29, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2516", Nazwa = "opakowanie twarde typu G (txt/txg)", Waga = true }, new { Id = (short)30, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2523", Nazwa = "rolka opakowanie twarde typu B (txt/txrb)", Waga = true }, new { Id = (short)31, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2575", Nazwa = "wycieczkówka", Waga = true }, new { Id = (short)32, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2524", Nazwa = "rolka opakowanie twarde typu C (txt/txrc)", Waga = false }, new { Id = (short)33, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2526", Nazwa = "rolka opakowanie twarde typu E (txt/txre)", Waga = false }, new { Id = (short)34, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2527", Nazwa = "rolka opakowanie twarde typu J (txt/txrj)", Waga = true }, new { Id = (short)35, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2528", Nazwa = "rolka opakowanie twarde typu G (txt/txrg)", Waga = true }, new { Id = (short)36, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2570", Nazwa = "opakowanie Waloo", Waga = true }, new { Id = (short)37, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2484", Nazwa = "miękka koperta o boku do 120 mm", Waga = false }, new { Id = (short)38, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2485", Nazwa = "miękka koperta o boku do 100 mm", Waga = false }, new { Id = (short)39, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2488", Nazwa = "miękka koperta o boku do 90 mm", Waga = true }, new { Id = (short)40, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2491", Nazwa = "miękka koperta o boku do 120 mm", Waga = true }, new { Id = (short)41, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2575", Nazwa = "wycieczkówka", Waga = true }, new { Id = (short)42, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2525", Nazwa = "rolka opakowanie twarde typu V (txt/txrv)", Waga = false }, new { Id = (short)43, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2578", Nazwa = "szuflada", Waga = true }, new { Id = (short)44, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2525", Nazwa = "rolka opakowanie twarde typu V (txt/txrv)", Waga = false }, new { Id = (short)45, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2452", Nazwa = "karta zbiorcza wysyłki przesyłek ekonomicznych", Waga = true }, new { Id = (short)46, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2511", Nazwa = "opakowanie twarde typu B (txt/txb)", Waga = false }, new { Id = (short)47, DataModyfikacji = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Kod = "2573", Nazwa = "skrzynia z płytami zamykanymi", Waga = true });
                });

            modelBuilder.Entity(
                "RodzajePrzesylek",
                b =>
                {
                    // There is no HasData for this entity, so its rows come only from whatever
                    // writes to the table at run time.
                    b.Property<int>("Id").ValueGeneratedOnAdd();
                    // HasColumnName keeps the property names Kod and Nazwa for LINQ queries, while
                    // the generated SQL uses the column names given here. Renaming either column
                    // in this model makes the next migration emit a column rename or a drop and
                    // add.
                    b.Property<string>("Kod").IsRequired(true).HasColumnName("KodProstytutki");
                    b.Property<string>("Nazwa").IsRequired(true).HasColumnName("NazwaRoguPodstawowej");
                    b.HasKey("Id");
                    // This table sits in the same "lp" schema as the other four.
                    b.ToTable("RodzajePrzesylek", "lp");
                });

            modelBuilder.Entity(
                "PPHistoria",
                b =>
                {
                    // PracownikId and PunktPrzyjeciaId are plain int columns in this model, with
                    // no relationship declared, so the database enforces no link from them to any
                    // other table.
                    b.Property<int>("Id").ValueGeneratedOnAdd();
                    b.Property<DateTime>("DataModyfikacji");
                    b.Property<int>("PracownikId");
                    b.Property<int>("PunktPrzyjeciaId");
                    b.Property<int>("StatusPrzesylkiId").HasMaxLength(20);
                    // Uwagi is NOT NULL, so a history entry needs at least an empty string there,
                    // not null.
                    b.Property<string>("Uwagi").IsRequired(true);
                    b.HasKey("Id");
                    // Both indexes are non-unique, so many history rows can share one PracownikId
                    // or one PunktPrzyjeciaId. They speed filtering by either column alone but are
                    // not a composite index on both.
                    b.HasIndex("PracownikId");
                    b.HasIndex("PunktPrzyjeciaId");
                    b.ToTable("PPHistoria", "lp");
                });

            modelBuilder.Entity(
                "PPStatusy",
                b =>
                {
                    // The key is generated on insert, and no seed rows are defined, so the status
                    // list is filled only at run time.
                    b.Property<int>("Id").ValueGeneratedOnAdd();
                    b.Property<bool>("Wydanie");
                    b.Property<int>("KolejnoscStatusu");
                    // With the Npgsql provider, a maximum length turns this into a
                    // character-limited column. A NazwaStatusu longer than 20 characters is
                    // rejected by the database on insert or update.
                    b.Property<string>("NazwaStatusu").IsRequired(true).HasMaxLength(20);
                    b.HasKey("Id");
                    // This index is non-unique, so two statuses may share the same
                    // KolejnoscStatusu value. Code that orders statuses by this column gets no
                    // tie-breaking from the database.
                    b.HasIndex("KolejnoscStatusu");
                    b.ToTable("PPStatusy", "lp");
                });

            modelBuilder.Entity(
                "PPSesje",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd();
                    // Only this DateTime property carries an explicit column type. Wygasniecie and
                    // the other DateTime properties in this model use whatever type the provider
                    // chooses by default, so their column types can differ from this one.
                    b.Property<DateTime>("DataModyfikacji").HasColumnType("timestamp with time zone");
                    b.Property<DateTime>("Wygasniecie");
                    // This is a plain non-nullable bool column, so every session row records a
                    // value for it, defaulting to false when not set.
                    b.Property<bool>("Wylogowano");
                    b.HasKey("Id");
                    b.ToTable("PPSesje", "lp");
                });
        }
    }
}
