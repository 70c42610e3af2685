/*
 * Adds an EF Core migration for the PostgreSQL Ixnoria context that creates five tables:
 * encryption_keys, machines, phone_numbers, shutdown_events and smtp_server_list. Up also seeds
 * encryption_keys with 47 rows, one per machine_guid from 1 to 47. Each seeded row gets a fresh
 * random key and IV from NewSecret. Down drops the same five tables, so rolling back discards the
 * seeded secrets. Running Up again creates new secrets, not the old ones.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System.Security.Cryptography;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230426133917_AddedEncryptionKeyTable")]
public partial class AddedEncryptionKeyTable : Migration
{
    /// <summary>
    /// Up creates encryption_keys first and seeds it straight away, then creates the other tables
    /// and their unique indexes. None of the tables shown here reference each other, so no foreign
    /// key decides the order.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // machine_guid is a smallint and the primary key, so it holds at most one row per value in
        // the range -32768 to 32767. It carries an identity-by-default annotation, which still
        // accepts the explicit values the seed below supplies. start_date uses the PostgreSQL date
        // type, so only the day is stored and the midnight UTC time in the seed rows is dropped.
        // key and iv are non-null text and hold the Base64 strings from NewSecret.
        migrationBuilder.CreateTable(
            name: "encryption_keys",
            columns: table => new
            {
                machine_guid = table.Column<short>(type: "smallint", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", 
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                start_date = table.Column<DateTime>(type: "date", nullable: false),
                key = table.Column<string>(type: "text", nullable: false),
                iv = table.Column<string>(type: "text", nullable: false),
                is_newest = table.Column<bool>(type: "boolean", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_encryption_keys", x => x.machine_guid); });

        // NewSecret is called twice per row while Up builds this operation, so every row gets its
        // own key and IV. Each call draws 16 bytes from RandomNumberGenerator and encodes them as
        // a 24-character Base64 string; 16 bytes make six 3-byte groups, the last one padded with
        // "==". The values come into being when the migration runs. If a SQL script is generated
        // instead, Up runs once and the script holds one fixed set of values. All rows share the
        // same start_date. is_newest is true on several rows, for example 1 and 12, and false on
        // others such as 2 and 3. Rows are not all marked newest.
        migrationBuilder.InsertData(
            table: "encryption_keys",
            columns: new[] { "machine_guid", "start_date", "key", "iv", "is_newest" },
            values: new object[,]
            {
                { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true },
                { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), false },
                { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), NewSecret(), NewSecret(), true }
            });

        // guid is the primary key and is entered by hand, since it has no value-generation
        // annotation. The name column is required.
        migrationBuilder.CreateTable(
            name: "machines",
            columns: table => new
            {
                guid = table.Column<short>(type: "smallint", nullable: false),
                name = table.Column<string>(type: "text", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_machines", x => x.guid); });

        // id is generated by the database. number is required and gets a unique index further
        // down. name may be null.
        migrationBuilder.CreateTable(
            name: "phone_numbers",
            columns: table => new
            {
                id = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", 
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                number = table.Column<string>(type: "text", nullable: false),
                name = table.Column<string>(type: "text", nullable: true)
            },
            constraints: table => { table.PrimaryKey("PK_phone_numbers", x => x.id); });

        // Each row records only a generated id and a point in time. The timestamp-with-time-zone
        // type keeps the full instant, unlike the date-only start_date in encryption_keys.
        migrationBuilder.CreateTable(
            name: "shutdown_events",
            columns: table => new
            {
                id = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", 
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                date = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_shutdown_events", x => x.id); });

        // server_name, port and adres are all required. port is stored as a PostgreSQL integer.
        migrationBuilder.CreateTable(
            name: "smtp_server_list",
            columns: table => new
            {
                id = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", 
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                server_name = table.Column<string>(type: "text", nullable: false),
                port = table.Column<int>(type: "integer", maxLength: 20, nullable: false),
                adres = table.Column<string>(type: "text", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_smtp_server_list", x => x.id); });

        // Gives machines a unique index on guid under its own name, apart from the primary key
        // constraint on the same column.
        migrationBuilder.CreateIndex(
            name: "IX_machines_guid",
            table: "machines",
            column: "guid",
            unique: true);

        // Because this index is unique, inserting a second row with a number that already exists
        // fails with a constraint violation. This holds even when the name differs.
        migrationBuilder.CreateIndex(
            name: "IX_phone_numbers_number",
            table: "phone_numbers",
            column: "number",
            unique: true);
    }

    /// <summary>
    /// Down undoes Up by dropping every table Up created, in the same order. The indexes are
    /// dropped together with their tables.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping encryption_keys deletes every seeded key and IV. A later Up calls NewSecret
        // again and stores different values.
        migrationBuilder.DropTable(
            name: "encryption_keys");

        // Removes machines together with IX_machines_guid.
        migrationBuilder.DropTable(
            name: "machines");

        // Removes phone_numbers together with the unique IX_phone_numbers_number index, and every
        // stored number is lost.
        migrationBuilder.DropTable(
            name: "phone_numbers");

        // Removes shutdown_events along with every recorded shutdown time.
        migrationBuilder.DropTable(
            name: "shutdown_events");

        // smtp_server_list is dropped last. Because no table here references it, dropping the
        // tables in a different order would also work.
        migrationBuilder.DropTable(
            name: "smtp_server_list");
    }

    /// <summary>
    /// A random 16-byte key or IV in Base64, so each database gets its own.
    /// </summary>
    private static string NewSecret() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(16));
}
