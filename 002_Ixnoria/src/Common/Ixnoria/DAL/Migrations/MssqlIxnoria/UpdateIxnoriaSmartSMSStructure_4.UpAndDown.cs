/*
 * Creates an AccessToken table when applied and fills it with a fixed set of seed rows. When
 * reverted, it removes the table and every row in it. Up must call CreateTable before InsertData,
 * because the insert targets the table that CreateTable defines, and EF Core runs migration
 * operations in the order they are added. Each seeded row supplies every column, including Id.
 * Down undoes both steps with a single drop, so no separate row deletion is needed.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230802075739_UpdateIxnoriaSmartSMSStructure_4")]
    public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a smallint identity that starts at 1 and steps by 1, so generated values run
            // 1, 2, 3 and so on up to 32767, the largest smallint. Past that value SQL Server
            // raises an arithmetic overflow error instead of wrapping around. Every column is
            // non-nullable, so any insert must supply CreateDate, Device, Value and Enabled.
            // Device and Value use nvarchar(MAX). That type has no practical length cap, but SQL
            // Server cannot use it as an index key column, so neither column can get a plain index
            // or unique constraint unless its type is changed.
            migrationBuilder.CreateTable(
                name: "AccessToken",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CreateDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Device = table.Column<string>(type: "nvarchar(MAX)", nullable: false),
                    Value = table.Column<string>(type: "nvarchar(MAX)", nullable: false),
                    Enabled = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id is the only constraint on the table, so Device values
                    // may repeat. The seed below stores POS under Ids 24, 29 and 38, and audax
                    // under Ids 31, 40 and 43, each with a different Value. A row whose Id already
                    // exists fails with a key violation.
                    table.PrimaryKey("PK_AccessToken", x => x.Id);
                });

            // Seeds 47 rows with explicit Ids 1 to 47, so later inserts must not reuse those keys.
            // Each inner row lists its values in the order of the columns array: Id, CreateDate,
            // Device, Value, Enabled. A new row must keep that order, with Id given as a short to
            // match the smallint column. All rows share one CreateDate built with
            // DateTimeKind.Utc. datetime2 keeps no kind, so by default EF Core reads the value
            // back with Kind Unspecified. Of the 47 rows, 23 have Enabled set to true and 24 have
            // it set to false.
            migrationBuilder.InsertData(
                table: "AccessToken",
                columns: new[] { "Id", "CreateDate", "Device", "Value", "Enabled" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "philips", "9e45aede95e13075b203e370aa51f1a2794e3da1bed6b4bb1e31dcbacc8d4555", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "fronius", "bcd16b6445fe1a4d7afd50c938eab95cae1d20b1666667644be9939dc435eee6", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "pyrosar", "9434a4fa28be9e58983cefec54a22e18eaa0337df3bda2bd3cf29632347efa2f", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "pyrosar2", "b103b540fab4f2ef2676727d9cbc3b560402be3277a856a97c07cf01af08c5a2", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "pyrosar3", "e1584b51f98d9ee5af7017f2cd4a25e872007b3c03880358f384dbb7b36ea747", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "wiadrospawokowy", "b32b3d43385fa335121a62b4e602bef201e7e1810a8df8f3c5494d9b2053e551", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "lukyladart", "097e8d2c100f1735fd50b2a2c33d65cca9b9ac156d3297ecbe28928740adccd1", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "niewiemcokurna", "7723730e8670b3fd88e5bce32955c60d0f43a67297a7a54234ff9a922b427562", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Whitney", "6ae25c027d285da856b35d547c88424ad3aa3049275889761f781630312c239b", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "MaybankBank", "cbe3060a14cb712ca9c2b6bf04a00c916f1bd14465f21425717150b9a2474835", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Chevy", "8f2e0c2650c7e67fb1b69e3a9d67c29d126d9b2dec1068adf937360085343d55", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Murphy", "cd1f146c3353ba38c91c549818179c9473f9c1886cecb3b46b3796409ad2b985", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Chevy", "4f5ac51634b81e3194da19c5dbc4ce70962b915a00f7686bf72c9be52616d7d1", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "AMERICAN EXPRESS", "7c0a7608626af77f3d8648f557a35a21b0a35ab146d20b0c27fbe26a9143f2ef", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "United States of America", "d72c16cd472c42036598b8c2881c640b9f2c31336b3402c4521c830fdbd8e3c7", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Paraguay", "7eeecd38e7cc9963d944d92cdef72a9efb25dde38fd0c4b474bc14494b1ce4fe", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "invoice", "5a4b9b795a699e7026d8e3c22f059a08b7e1cdefb0eb6f0c70217165f23be987", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Persian", "e17a85688c05be035bdc3406021613bc648a3bd7613bec5d3a8d1adefa9a2dfb", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "New Hryvnia", "4770b6183a56061d002c0ed788f331df7a8fee2e45d36ce9ba3b6b5c25788176", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "invoice", "5cafcdbecc81b40f4aebf674a0b95205b68da4157614391c7d8bce58c0c9ec35", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ProfitSide", "eb81a2763fc2f15e9bbfa7a987fd9ee851668b85af92812a06afc8f7246a2dac", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ohio", "00af647867649e82b2555d954646b6259ca0055073b1a03ba9c7575a11962670", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Bedfordshire pound", "002553c2da72cc9901d4227cc924b3953da16cca9cdd2b830ab9bd703f452da6", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "POS", "9ea552dbd04bd7fb607d8867483e14af329df514aaadfc125ba9b8eaa7f3315d", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "VISA", "096351e89fcfe57696af816fbbbedc1b99b7c3b7bca6f71d016a2bb16dde6737", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Rhode Island", "9e918f04b77da8d72a8d111e94a7358237db2a68aba04aea50561aa8971a7657", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "XOXO1", "0f78450f746eb4922adedb17c7dbc7b40d1cb44b5050820b9c8eb43f76186ebe", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ozak", "404db2d019ebf20ba137b5a261190ec34f98b28046829f8fc014b60742acdc12", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "POS", "41aa003791c26f3f45f95574bcfaaaed95e367c60a5e344a9a2afff05f6a7fb5", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PayTM", "980f9e2194c8995d2c6aebbeb8875881249b65fee31bdd0c50e9734059df5dfc", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "audax", "b5f13337ddf122d74a1ee89096a9cfc2d793ee5ae7dccdb338ca525877e53fd5", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Practical Frozen Soap", "9331b239c324a8ed64de7a60ac8c22bd8175244c28e2b2b796366192c568412b", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Handcrafted Plastic Computer", "1dcc8a15c6b5f958fe554c9a18a12ae1b27e7deda4d1d9c4b8627ad4165460c1", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SI_160_3953", "58ab2cd04daad254a0548ec13003effc8a8da8befa778261d4215bd343967fba", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SI_160_16552", "8d82e263a10f7fcdbd7f809f41a52e33de46ed4baeb88f167eb2130dcce19708", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SI_160_3956", "c8c924734a20ef2b1cca18fa8fc9da116a7d80703dfb97e555f3b45df52f3cda", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SI-160_22039", "04770d38cbee3fdde34f601b8453ac5081223d11bc36828e869991f83646b8fc", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "POS", "8d544aca1b28c52cb78f16a44b97fbb969fa33942ac5d6e886cedd80a34af4df", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Tasty Wooden Hat", "001ac69bfc59cf88148963255ff4eb51df4feb0b03bfe761e41f5746313fd944", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "audax", "4f848aae01d5f683dd5dab48e0d4b3ed2cfb000b1ff341d57aa412ad4ad6f09e", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "VISA", "d4f226937ae474f668e9308a3b9f22471cacef1a7f4bd7cae1645bb57fe4c3fd", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PayPal", "8cc7a15af5339020804b0169b126788bdcba59ed2521a92cb4261bbcf252dbd4", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "audax", "bd669ded667a4ecbb581a11112e3365de25ee612dfb356f3db27901a49a4f716", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "concept", "3c0853affe0ba1f16816ca66f59eeef98ec70bca636247dba4cbfeca23cca5c2", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "South Carolina", "40fe905123534c41a4410a0eda87cb5ece8e043b7c5d60ab14264f143cfad306", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "mindshare", "b7f282b742d7f1e106a840c0854386f52e915b595c4799156b38d45ce0190386", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Bedfordshire pound", "b488c3fbe6ca58b9d13327adae24dd7cec697affe92ab220aea6ce97f7d0294f", true }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards the seeded rows and any rows added after the migration
            // ran, so reverting past this migration loses that data. Applying Up again recreates
            // the table and inserts the same 47 rows with the same Ids, Devices and Values.
            migrationBuilder.DropTable(
                name: "AccessToken");
        }
    }
}
