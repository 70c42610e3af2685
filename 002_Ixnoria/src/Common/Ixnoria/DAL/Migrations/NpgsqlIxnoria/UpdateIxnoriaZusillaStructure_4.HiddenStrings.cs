/*
 * Creates two PostgreSQL tables, fills the second with a fixed set of rows and indexes a timestamp
 * column of the first. Down drops both tables. Up runs in a set order: it creates both tables,
 * then inserts the seed rows with explicit keys, then moves the second table's identity sequence
 * past those keys, and only then adds the index. The seed rows and the sequence step depend on
 * each other. If the sequence step is dropped, the seed keys and the database's own key generation
 * collide. This migration declares no foreign key between the tables, although a smallint column
 * in the first shares its name with the second table's key.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The first table gets a uuid key with a server-side default of gen_random_uuid(), so
            // an insert that leaves the key out still gets a random unique value. Both datetime
            // columns are "timestamp", which means timestamp without time zone, so no offset is
            // stored with them. The varchar(n) lengths are enforced by PostgreSQL, so a longer
            // value makes the insert fail instead of being cut short. Only the first uuid-typed
            // string column and the varchar(255) column after it are required among the uuid and
            // string columns.
            migrationBuilder.CreateTable(
                name: "z5wewgidoq2ltexyvctm",
                columns: table => new
                {
                    SG9KiyIbtdgGDf12qr = table.Column<Guid>(type: "uuid", nullable: false, defaultValueSql: "gen_random_uuid()"),
                    tozljagBbE9Tk8njWw = table.Column<DateTime>(type: "timestamp", nullable: false),
                    z2jc63fLkugS1X8Q9N = table.Column<DateTime>(type: "timestamp", nullable: false),
                    BHZGh7CY9oEUy6HTK2 = table.Column<short>(type: "smallint", nullable: false),
                    q05fmgvh0cYxjnw5bo = table.Column<Guid>(type: "uuid", nullable: false),
                    ubh5nwz6S2TEcGYeDM = table.Column<string>(type: "character varying(255)", nullable: false),
                    CffgM2jwdYbK3CPsWN = table.Column<string>(type: "character varying(20)", nullable: true),
                    Y0nEvty9pxJgbss1yr = table.Column<string>(type: "character varying(200)", nullable: true),
                    rQerZMdCuCb2i6lUM7 = table.Column<string>(type: "character varying(200)", nullable: true),
                    S94LByvgvshC5nAuHT = table.Column<string>(type: "character varying(200)", nullable: true),
                    UQcw3UJgbwB1c0cuzt = table.Column<string>(type: "text", nullable: true),
                    gcNmCN8gwkZV9WZ6xK = table.Column<string>(type: "character varying(255)", nullable: true),
                    AvSMzshFcUu3gqOIC7 = table.Column<bool>(type: "boolean", nullable: false),
                    I34t7mgzF7mBsJ7GxU = table.Column<string>(type: "text", nullable: true),
                    Tq8aRxW2VJ5IJDySh8 = table.Column<string>(type: "text", nullable: true),
                    lIOdesiP3TyOEfGUhd = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key takes EF Core's conventional "PK_" plus table name. It sits
                    // on the uuid column that has the random default.
                    table.PrimaryKey("PK_z5wewgidoq2ltexyvctm", x => x.SG9KiyIbtdgGDf12qr);
                });

            // The second table's smallint key is marked IdentityByDefaultColumn, which produces
            // GENERATED BY DEFAULT AS IDENTITY. "By default" lets the seed insert below supply
            // explicit key values, which an ALWAYS identity would reject. Inserts that leave the
            // key out draw from the sequence. Being smallint, the key cannot go above 32767.
            migrationBuilder.CreateTable(
                name: "zr2escke6qwz29nmc3n",
                columns: table => new
                {
                    BHZGh7CY9oEUy6HTK2 = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Ig9M0Li5DTZGGkxpxi = table.Column<DateTime>(type: "timestamp", nullable: false),
                    jFBKtfUQw9WuW5cQnP = table.Column<string>(type: "character varying(75)", nullable: false),
                    J69uh0PIXROl26jFl1 = table.Column<string>(type: "character varying(300)", nullable: false),
                    rsj9qASk6czuAOMjfy = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is on the identity column. Together with the explicit seed
                    // keys, this makes any reuse of keys 1 to 47 by the sequence a duplicate-key
                    // error.
                    table.PrimaryKey("PK_zr2escke6qwz29nmc3n", x => x.BHZGh7CY9oEUy6HTK2);
                });

            // The columns array lists the key, the timestamp, then the varchar(300) column before
            // the varchar(75) column. This is not the order in which the table defines them. So in
            // each tuple the third value goes to J69uh0PIXROl26jFl1 and the fourth to
            // jFBKtfUQw9WuW5cQnP, and the two arrays must stay aligned when editing. Every row
            // carries the same UTC DateTime, which lands in a zoneless timestamp column. Keys run
            // 1 to 47 with no gaps. Explicit keys do not advance the identity sequence.
            migrationBuilder.InsertData(
                table: "zr2escke6qwz29nmc3n",
                columns: new[] { "BHZGh7CY9oEUy6HTK2", "Ig9M0Li5DTZGGkxpxi", "J69uh0PIXROl26jFl1", "jFBKtfUQw9WuW5cQnP", "rsj9qASk6czuAOMjfy" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "1211904_30_08_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "131266_21_Lipa_Adam - KURS LAN.pdf", "Lipa Adam - potwierdzenia płatności", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "512841_30_08_Grab_Tomasz - ŚO24.pdf", "Grab Tomasz - potwierdzenia płatności", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "221362_23_Zielna_Anna - Translacja.pdf", "Zielna Anna - dokumenty", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "822255_02_08_Lipa_Adam - ŚO24.pdf", "Lipa Adam - potwierdzenia płatności", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "960894_FIRMA2.pdf", "FIRMA - compendium", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "852948_w24_Sowa_Piotr.pdf", "Sowa Piotr - certyfikaty", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "912201_57_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "585105_21_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "831372_53_Lipa_Adam - ŚO24.pdf", "Lipa Adam - potwierdzenia płatności", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "629588_w24_Sowa_Piotr.pdf", "Sowa Piotr - dokumenty", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "762716_22_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "668126_24_Sowa_Piotr.pdf", "Sowa Piotr - dokumenty", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "501465_21_Sowa_Piotr.pdf", "Sowa Piotr - potwierdzenia płatności", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "768950_18w24_Sowa_Piotr.pdf", "Sowa Piotr - certyfikaty", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "196321_32_Lipa_Adam - ŚO24.pdf", "Lipa Adam - załącznik 2", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "649521_44_Kret_Ewa - ŚO24.pdf", "Kret Ewa - potwierdzenia płatności", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "837131_21_Lipa_Adam - ŚO20.pdf", "Lipa Adam - załącznik 1", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "702680_21_Lipa_Adam - ŚO23.pdf", "Lipa Adam - załącznik 2", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "601809_02_08_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "165158_30_08_Zielna_Anna - Translacja.pdf", "Zielna Anna - potwierdzenia płatności", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "240222_51_Lipa_Adam - ŚO24.pdf", "Lipa Adam - dokumenty", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "702235_54_Lipa_Adam - ŚO24.zip", "Lipa Adam - potwierdzenia płatności", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "938875_30_08_Sowa_Piotr - ŚO24.pdf", "Sowa Piotr", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "211771_23_Sowa_Piotr.pdf", "Sowa Piotr - załącznik 1", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "155072_21_Lipa_Adam - ŚO23.pdf", "Lipa Adam - dokumenty", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "431047_18_Sowa_Piotr.pdf", "Sowa Piotr - dokumenty", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "572622_05_Lipa_Adam - ŚO24.pdf", "Lipa Adam - załącznik 3", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "143158_21_FIRMA2.pdf", "FIRMA - Warunki uczestnictwa w szkoleniu", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "343192_w24_Sowa_Piotr.pdf", "Sowa Piotr - załącznik 1", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "326613_53_Kret_Ewa - ŚO24.pdf", "Kret Ewa", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "850882_57_Lipa_Adam - ŚO24.pdf", "Lipa Adam - potwierdzenia płatności", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "601772_24_Kret_Ewa - potwierdzenia.pdf", "Kret Ewa - potwierdzenia płatności", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "470621_22_FIRMA2.pdf", "FIRMA - potwierdzenia płatności", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "472406_FIRMA2.pdf", "FIRMA - harmonogram", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "555855_18w24_Sowa_Piotr_MEDFIRMA.pdf", "Sowa Piotr - Oświadczenie MEDFIRMA", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "231051_822255_02_08_Lipa_Adam - ŚO24.pdf", "Lipa Adam - załącznik 2", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "106331_}}m#AnnualReports#2018_02_25_22427_#Sample Firm#2022_11_13_11_49_38#88d400ff-96cb-4d6d-b9f6-f51d0e56786f#{{m", "Sowa Piotr - potwierdzenia płatności", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "108259_21_Sowa_Piotr.pdf", "Sowa Piotr - dokumenty", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "137983_21_Lipa_Adam - ŚO22.pdf", "Lipa Adam - załącznik 1", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "472453_02_08_Zielna_Anna - Translacja.pdf", "Zielna Anna - profile", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "880397_23_Zielna_Anna - Translacja.pdf", "Zielna Anna - profile", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "953817_21_Sowa_Piotr.pdf", "Sowa Piotr - Załącznik nr 2", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "641566_22_Kret_Ewa - potwierdzenia.pdf", "Kret Ewa", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "136668_ParcellenI_ExtendedPublicProgram.docx.asice", "Sowa Piotr - załącznik 1", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "755152_31_Sowa_Piotr.pdf", "Sowa Piotr", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "147418_150623_Doświadczenie_Sowa_Piotr.pdf", "Sowa Piotr - załącznik nr 2", true }
                });

            // This sets the identity sequence to the largest seeded key, so the next generated
            // value is one higher. For example, after keys 1 to 47 the sequence stands at 47 and
            // the next insert gets 48. Without this step the sequence would still hand out 1
            // first, and that insert would fail against the seeded row. pg_get_serial_sequence
            // treats its column argument literally, keeping its case, so the mixed-case name works
            // there unquoted. Inside the subquery the column must be double-quoted, because
            // PostgreSQL folds unquoted identifiers to lower case. The lower-case table name needs
            // no quotes either way.
            migrationBuilder.Sql(@"SELECT setval(pg_get_serial_sequence('zr2escke6qwz29nmc3n', 'BHZGh7CY9oEUy6HTK2'), (SELECT MAX(""BHZGh7CY9oEUy6HTK2"") FROM zr2escke6qwz29nmc3n));");

            // This adds a non-unique B-tree index on the first table's first timestamp column,
            // named "IX_" plus table plus column by EF Core convention. It helps queries that
            // filter or sort on that column. It runs last, after the table exists.
            migrationBuilder.CreateIndex(
                name: "IX_z5wewgidoq2ltexyvctm_tozljagBbE9Tk8njWw",
                table: "z5wewgidoq2ltexyvctm",
                column: "tozljagBbE9Tk8njWw");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the first table also removes its index, so no separate DropIndex is needed.
            migrationBuilder.DropTable(
                name: "z5wewgidoq2ltexyvctm");

            // Dropping the second table removes the seeded rows and its identity sequence
            // together. A later Up therefore recreates the table and reseeds keys 1 to 47 from
            // scratch. The order of the two drops does not matter, since this migration creates no
            // foreign key between them.
            migrationBuilder.DropTable(
                name: "zr2escke6qwz29nmc3n");
        }
    }
}
