/*
 * Reverts this migration's schema change on PostgreSQL through Entity Framework Core, which runs
 * Down when the migration is rolled back. It first drops four tables and then recreates four
 * others with their keys, foreign keys and identity columns. It then seeds one table with fixed
 * rows, resets that table's identity sequence, and adds two lookup indexes. Each step is a
 * separate MigrationBuilder operation and they run in the order written. The shared User and
 * SadPara tables are not created here, so the foreign keys below need them to exist already.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The four DropTable calls come first, so the structure from Up is gone before the
            // older tables are rebuilt. Any rows in these tables are lost.
            migrationBuilder.DropTable(
                name: "PrzesylkaComment");

            migrationBuilder.DropTable(
                name: "PrzesylkaPart");

            migrationBuilder.DropTable(
                name: "PrzesylkaProductStatusHistory");

            migrationBuilder.DropTable(
                name: "PrzesylkaStatusHistory");
            // Id is a bigint identity column, generated by default and starting at 1 with step 1.
            // "By default" means the database fills Id only when an insert leaves it out, so
            // explicit Ids are still accepted.
            migrationBuilder.CreateTable(
                name: "Przesylka",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("PostgreSQL:Identity", "1, 1"),
                    SadParaId = table.Column<long>(type: "bigint", nullable: true),
                    EmailSent = table.Column<DateTime>(type: "timestamp", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    ModifiedDate = table.Column<DateTime>(type: "timestamp", nullable: true),
                    UserId = table.Column<long>(type: "bigint", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: true),
                    Status = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the primary key, so two rows can never share an Id.
                    table.PrimaryKey("PK_Przesylka", x => x.Id);
                    // SadParaId is nullable, so a row may have no SadPara. No onDelete is given,
                    // so the EF Core default NoAction applies: deleting a SadPara row that is
                    // still referenced fails instead of changing this table.
                    table.ForeignKey(
                        name: "FK_Przesylka_SadPara_SadParaId",
                        column: x => x.SadParaId,
                        principalTable: "SadPara",
                        principalColumn: "Id");
                    // UserId is required, and with Cascade, deleting a User row also deletes every
                    // Przesylka row that points to it.
                    table.ForeignKey(
                        name: "FK_Przesylka_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Id is a smallint identity, so values are limited to 32767. Explicit Ids are allowed
            // because the seed below supplies its own values.
            migrationBuilder.CreateTable(
                name: "PostawalnaPriceCountry",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("PostgreSQL:Identity", "1, 1"),
                    CreatedDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    CoverageTypeId = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: false),
                    Active = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // This table has no foreign keys, so it can be created and seeded without
                    // checking any other table.
                    table.PrimaryKey("PK_PostawalnaPriceCountry", x => x.Id);
                });

            // Each price rule has a required provider, channel, product and service. The user is
            // optional, and so is a link to another rule. The price fields are nullable integers,
            // so a rule may leave any of them unset.
            migrationBuilder.CreateTable(
                name: "PostawalnaPriceRule",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("PostgreSQL:Identity", "1, 1"),
                    PostawaId = table.Column<long>(type: "bigint", nullable: false),
                    UserId = table.Column<long>(type: "bigint", nullable: true),
                    PostawaPriceRuleId = table.Column<long>(type: "bigint", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    Active = table.Column<bool>(type: "boolean", nullable: false),
                    PriceListName = table.Column<string>(type: "text", nullable: true),
                    DeliveryChannelId = table.Column<string>(type: "text", nullable: false),
                    DeliveryProviderId = table.Column<short>(type: "smallint", nullable: false),
                    ProductId = table.Column<string>(type: "text", nullable: false),
                    ServiceId = table.Column<string>(type: "text", nullable: false),
                    SubProductCode = table.Column<string>(type: "text", nullable: true),
                    Minimum = table.Column<int>(type: "integer", nullable: true),
                    Normal = table.Column<int>(type: "integer", nullable: true),
                    Prime = table.Column<int>(type: "integer", nullable: true),
                    Partner = table.Column<int>(type: "integer", nullable: true),
                    Cod = table.Column<int>(type: "integer", nullable: true),
                    Vat = table.Column<int>(type: "integer", nullable: true),
                    Discount = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Only Id is the key. No unique constraint is declared on the channel, product
                    // or service columns, so several rules may share them.
                    table.PrimaryKey("PK_PostawalnaPriceRule", x => x.Id);
                    // Self-reference: PostawaPriceRuleId points to another row in the same table,
                    // and null means there is no linked rule. With the default NoAction, a rule
                    // that another rule still points to cannot be deleted until that link is
                    // cleared or removed.
                    table.ForeignKey(
                        name: "FK_PostawalnaPriceRule_PostawalnaPriceRule_PostawaPriceRuleId",
                        column: x => x.PostawaPriceRuleId,
                        principalTable: "PostawalnaPriceRule",
                        principalColumn: "Id");
                    // UserId is nullable, so a rule may belong to no user. Deleting a referenced
                    // User is blocked under NoAction rather than cascaded, unlike the Przesylka
                    // table above.
                    table.ForeignKey(
                        name: "FK_PostawalnaPriceRule_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id");
                });

            // This table has the same identity setup as the price rule table, but holds only the
            // user, the channel, the provider and the product, with no price fields.
            migrationBuilder.CreateTable(
                name: "PostawalnaProviderUserRule",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .Annotation("PostgreSQL:Identity", "1, 1"),
                    UserId = table.Column<long>(type: "bigint", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    Active = table.Column<bool>(type: "boolean", nullable: false),
                    DeliveryChannelId = table.Column<string>(type: "text", nullable: false),
                    DeliveryProviderId = table.Column<short>(type: "smallint", nullable: false),
                    ProductId = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key here, so duplicate combinations of channel, provider and
                    // product are allowed.
                    table.PrimaryKey("PK_PostawalnaProviderUserRule", x => x.Id);
                    // The link to User is optional and uses NoAction, so deleting a user who still
                    // has rows here fails.
                    table.ForeignKey(
                        name: "FK_PostawalnaProviderUserRule_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id");
                });

            // The seed writes 47 rows with explicit Ids, covering every value from 1 to 47 once,
            // in mixed order. Each row has the same CreatedDate and CoverageTypeId, and Active
            // varies per row. The Id values are written by the insert, so the identity sequence
            // does not advance. The setval call that follows reads MAX(Id) = 47, so the next
            // database-generated Id is 48. If a seed row is added with a higher Id, the setval
            // call still picks it up because it reads the maximum at run time.
            migrationBuilder.InsertData(
                table: "PostawalnaPriceCountry",
                columns: new[] { "Id", "CreatedDate", "CoverageTypeId", "Name", "Active" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PERCENTAGE", "", true }
                });

            // Moves the identity sequence past the seeded Ids, so later inserts that leave Id to
            // the database do not collide with them.
            migrationBuilder.Sql("SELECT setval(pg_get_serial_sequence('\"PostawalnaPriceCountry\"', 'Id'), (SELECT MAX(\"Id\") FROM \"PostawalnaPriceCountry\"));");

            // This is a non-unique index on PostawalnaPriceRule.DeliveryChannelId only. It speeds
            // up filters on that column, and repeated channel values are allowed. It is created
            // after the table exists, which a CreateIndex call needs.
            migrationBuilder.CreateIndex(
                name: "rulecountry-user",
                table: "PostawalnaPriceRule",
                column: "DeliveryChannelId",
                unique: false);

            // This is a non-unique index on PostawalnaProviderUserRule.DeliveryChannelId alone.
            // Like the index above, it indexes only this one column.
            migrationBuilder.CreateIndex(
                name: "provider-channel-productid",
                table: "PostawalnaProviderUserRule",
                column: "DeliveryChannelId",
                unique: false);
        }
    }
}
