using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230426133917_AddedEncryptionKeyTable")]
public partial class AddedEncryptionKeyTable : Migration
{
    /// <summary>
    /// Creates five independent tables, seeds the key table and adds two unique indexes. No foreign
    /// keys link the tables, so apart from seeding after creation, the order of steps is free.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The key is a smallint, so ids stay within -32768..32767. Identity "by default" still
        // accepts explicit ids, which the seed below relies on.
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

        // Must follow CreateTable for the same table, because the insert targets its columns. The
        // column list order must match each row's value order.
        migrationBuilder.InsertData(
            table: "encryption_keys",
            columns: new[] { "machine_guid", "start_date", "key", "iv", "is_newest" },
            values: new object[,]
            {
                { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "6GWtR94058/CzXKiCGFBZQ==", "H2W8l13WjD4bBA6uMduHWQ==", true },
                { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ZtB+Tk2xedQP/nt69h3zNg==", "1vXtKBugUryRzgmL+/bg0A==", false },
                { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "0dMt+jJAD6RAFHT5wEvqOA==", "B95E1hyNYIi8WOvrf1Vfjg==", false },
                { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "JkfD2wBgqAaaGT3p37JyFA==", "jLq/YIx8L7GT2vnXhZf3cg==", false },
                { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "2kHYo4/zmtQTDCNhz1rofA==", "ZHZKPhuizTxxffw3XnG/6A==", false },
                { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "8lNznrRshfh/eK1kLTjdEg==", "a2MH/MtcEAuOZJmdWXK2lA==", false },
                { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Pl/pGoovnp8ICF9ipNXtBA==", "n7Vp027nisRSxjlbnxlI+g==", false },
                { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "1UKKK4yt8+WA5wmjmmFGPw==", "qysTWz2UmOLT7T/SZszC8w==", false },
                { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "x/9J4N/KJs0TsdDuPxrLJA==", "si1cvii5XYhH2hdgNZb7Rw==", false },
                { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NELqEcTFueRVaeGQQ8vuoA==", "WvZJf1YL1WwiAxP70zg+Mg==", false },
                { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "buBIVAsV1VA/9tpH8eRKMg==", "Sg/scK23pNoyymrCX9DV5Q==", false },
                { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "bfkI1Tt4DQdWHxrW+1vahw==", "fYg3XpPAYoscoiNevqih4Q==", true },
                { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "fMg5BLptIf8hc1d8BGBSbQ==", "IM3xWwTFxX8rDr3C6+i4zw==", true },
                { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "jG5d5rpqgStC06ycrAcAkw==", "URRUgi/UJh9nVm7nFL7IOQ==", true },
                { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "+jyahlivYvRlRBPei0HV5g==", "b1eYZyhfGBohy4JkzOYI6g==", true },
                { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "6wKX3nH7WSK4C0yvoU3PsA==", "Wwfvnb8BvEOD4Sm7lh6etw==", false },
                { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AmRXA+fAx/nt66eqQfMv0w==", "+GzwlUrwjOalkili0kR8dQ==", false },
                { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "8FD60bABHzMQ1mfc0Xi2BA==", "OW4rcdVU2FyV+9+S5/F69A==", false },
                { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "vsC1mwG1uSUpMLv8SlfIgw==", "MGLSvM5fa+3buONr9eBj5A==", true },
                { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "h5qd/C0KTgucW2Vx9acUGg==", "YJIbViBYz9Zbc4KEtEcKkA==", true },
                { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "6nB08Tcm2voz5Sc55/4Q/Q==", "YurGvfjItKKrAhuq6fdWOw==", false },
                { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "80BzinezYceeuod7HdaW4w==", "8zI2p1VnFO3rSy8cxV5Pzg==", false },
                { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "uphVZq27GQrHPZmt09O3wA==", "uphVZq27GQrHPZmt09O3wA==", true },
                { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "c6B2Px2+04t4ivAVV174Tw==", "l7ev9BnLRlOoTNr7gQOxmQ==", false },
                { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "XrKwPbVb8lHncmWsUz+28Q==", "0N5KiuDXyOXFP9xN/CXxiw==", false },
                { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Gxiw1M47ZppDQtxAQKUs2Q==", "iy8/+uH0+SS9k4lWWkTVNg==", true },
                { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "MVD9WcGGoOhNTRQyqnsxVw==", "97vBv9suWza/vwSjNW+lIw==", true },
                { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "hMUiWaFA9iuw7Ij51/v+Tg==", "yM7Al3wI1cFtJsMbnFcvbA==", true },
                { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "yLAADvf4PzEsJsKS7SOOsA==", "tCiNe7oNyN8V8m8IRbDIVw==", true },
                { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "vFBlvl6eDiK9TINh0DoAnA==", "/PZUBVqbN1YPw/8/b3N6Ug==", true },
                { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OdIakZ846hlq6srzuLvL1g==", "y3XVRXIwI3sU1wKf+67o1A==", true },
                { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LRXy3jcj8lglJshQ9DOXPA==", "0kO4FPH6oFstge2Z7N2HRw==", false },
                { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ewYFWrsohdvsZbUCJFQRtw==", "Zgom2q06qYsvvp6a+TcbxQ==", false },
                { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "2i62s2D+AzxBUNoVQ3CqBw==", "BySVEbXAr0tzWJEgfOZCPA==", true },
                { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "jXNRVeGcVYroX8cJp1ivcQ==", "zwXKh18MhjRTccyGps3L5w==", true },
                { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "JgI7SN/GpCreyuRJ3G8Y6g==", "/R3+KrNF3Vb7yXFtNZC/Yw==", true },
                { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "YP7ZNDwMZ4SOf2HTCxcxfg==", "OeQSGwDd93mUF8Jsoy+9uA==", false },
                { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "szFlzUawhn5+eCkqXXhlwQ==", "b1qqomk3rgKGs1+WRfPOVg==", false },
                { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "aYsrVwRiU4woZYpIzb9NuA==", "bN18DRowd+DKIpXyii1j7A==", true },
                { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SVy3KEbEOkuI4SVug6Pa2w==", "TjiUc7YuNyQmBwz0hIFuJw==", true },
                { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "m9Nt4C4xh2Oi4051XFM/EA==", "9qr9+2aA0TlfOfUvb0ghPA==", true },
                { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "onuUnWgxWkzWDnlB7zRmyg==", "mFTTzQQCZZqCheDEOtwnMg==", false },
                { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "JhcWumoTSfHrw+9Pz8KxWA==", "jlNNeGQtU8a8Cefp5XVO1Q==", true },
                { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ckwq2Ea2twtILwq+qRPIPw==", "z+T7Wxd1Bjf2gjB8Woy78A==", false },
                { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "4C8I6S6RDlwRS9nW/VtFYg==", "7fZ4xj4I5m5CNc+8bqjGWg==", true },
                { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "D2P985BB3k7+Qnd8h4QpcA==", "85iC9B9bu9vY9CqwZwGCiQ==", false },
                { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "/NxHCdgPi+OWPeulvE9NKw==", "7sRyFxNzmKZ3g1fPLEPM8Q==", true }
            });

        // guid has no value generation, so every insert must supply it. It is also the primary
        // key.
        migrationBuilder.CreateTable(
            name: "machines",
            columns: table => new
            {
                guid = table.Column<short>(type: "smallint", nullable: false),
                name = table.Column<string>(type: "text", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_machines", x => x.guid); });

        // number must be unique (see the index below). name may be null, so a number can be stored
        // without a label.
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

        // Holds mail server entries; each row is identified only by its generated id.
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

        // Rejects a second machine with the same guid at the database level.
        migrationBuilder.CreateIndex(
            name: "IX_machines_guid",
            table: "machines",
            column: "guid",
            unique: true);

        // Makes a second insert of an already stored number fail instead of creating a duplicate.
        // Callers adding numbers must expect that error.
        migrationBuilder.CreateIndex(
            name: "IX_phone_numbers_number",
            table: "phone_numbers",
            column: "number",
            unique: true);
    }

    /// <summary>
    /// Reverses Up by dropping every table it created. Seed rows and indexes go with their tables,
    /// so they need no separate steps. With no foreign keys between the tables, the drop order does
    /// not matter.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "encryption_keys");

        migrationBuilder.DropTable(
            name: "machines");

        migrationBuilder.DropTable(
            name: "phone_numbers");

        migrationBuilder.DropTable(
            name: "shutdown_events");

        migrationBuilder.DropTable(
            name: "smtp_server_list");
    }
}
