/*
 * An Entity Framework Core migration for the MSSQL Ixnoria context. Up creates two tables, S_TOW
 * and S_RAP, and links each S_RAP row to an S_TOW row through S_RAP.ZA_TOW_ID. Down drops the same
 * two tables in reverse order. Two static helpers describe two entity types on an
 * EntityTypeBuilder: each helper sets column types, value generation, a key, indexes and a table
 * mapping. All property, column-type, key, index and table names in the helpers come from
 * ProtectedStrings.Get, each looked up with an integer key built from constant arithmetic.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // S_TOW must exist before S_RAP, because the foreign key on S_RAP names S_TOW as its
            // principal table. The identity annotation "1, 1" means seed 1 and increment 1, so the
            // first inserted row gets S_TOW_ID 1 and the next gets 2. The four bit columns have
            // defaults that apply when an insert leaves them out, for example WYCOFANY becomes
            // true and PODLEGAPROWIZJI becomes false.
            migrationBuilder.CreateTable(
                name: "S_TOW",
                columns: table => new
                {
                    S_TOW_ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CR_TOW_ID = table.Column<int>(type: "integer", nullable: false),
                    ZA_TOW_ID = table.Column<int>(type: "integer", nullable: false),
                    NR_TOW = table.Column<string>(type: "character varying(20)", nullable: false),
                    IL_TOW = table.Column<string>(type: "character varying(20)", nullable: false),
                    CHECKSUM = table.Column<int>(type: "integer", nullable: false),
                    WYCOFANY = table.Column<bool>(type: "bit", defaultValue: true),
                    PODLEGAPROWIZJI = table.Column<bool>(type: "bit", defaultValue: false),
                    OPCJONALNY = table.Column<bool>(type: "bit", defaultValue: true),
                    WYSYLAMYKANALAMI = table.Column<bool>(type: "bit", defaultValue: false),
                    KOMENTARZ = table.Column<string>(type: "character varying(20)", nullable: false),
                    S_OPERATOR_ID = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // S_TOW_ID is the single-column key that the foreign key on S_RAP points to.
                    table.PrimaryKey("PK_S_TOW", x => x.S_TOW_ID);
                });

            // Of all the columns in both tables, DATA_MOD is the only one declared nullable: false
            // or nullable: true that accepts NULL. INNE_KOMORKI is a required datetime2.
            // NUMERAI_EXPORTANDSALE is the only bigint. ZA_TOW_ID carries the link to S_TOW.
            migrationBuilder.CreateTable(
                name: "S_RAP",
                columns: table => new
                {
                    S_RAP_ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CR_RAP_ID = table.Column<int>(type: "integer", nullable: false),
                    ZA_TOW_ID = table.Column<int>(type: "integer", nullable: false),
                    NR_RAP = table.Column<string>(type: "character varying(20)", nullable: false),
                    ST_RAP = table.Column<int>(type: "integer", nullable: false),
                    CHECKSUM = table.Column<int>(type: "integer", nullable: false),
                    WYCOFANY = table.Column<bool>(type: "bit", defaultValue: true),
                    NAZKODEKSODDANYCH = table.Column<string>(type: "character varying(20)", nullable: false),
                    UZN_PRO = table.Column<bool>(type: "bit", nullable: false),
                    NAZUZN_PRO = table.Column<string>(type: "character varying(20)", nullable: false),
                    ORG = table.Column<bool>(type: "bit", nullable: false),
                    SGR = table.Column<int>(type: "integer", nullable: false),
                    SNR = table.Column<string>(type: "character varying(20)", nullable: false),
                    UW1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    WPROW = table.Column<int>(type: "integer", nullable: false),
                    WSYNC = table.Column<bool>(type: "bit", defaultValue: false),
                    NAI = table.Column<string>(type: "character varying(20)", nullable: false),
                    DAI = table.Column<string>(type: "character varying(20)", nullable: false),
                    NAZDAI = table.Column<string>(type: "character varying(20)", nullable: false),
                    PROCODE = table.Column<string>(type: "character varying(20)", nullable: false),
                    S_OPERATOR_ID = table.Column<int>(type: "integer", nullable: false),
                    DATA_MOD = table.Column<DateTime>(type: "datetime2", nullable: true),
                    INNE_KOMORKI = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TOW_OPC_AUT1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_AUT2 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_CLI1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_CLI2 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_DEP1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_DEP2 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_AGE1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_AGE2 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_RZI1 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPC_RZI2 = table.Column<string>(type: "character varying(20)", nullable: false),
                    TOW_OPCJONALNY = table.Column<bool>(type: "bit", nullable: false),
                    TOW_WYCOFANY = table.Column<bool>(type: "bit", nullable: false),
                    TOW_PODLEGAPROWIZJI = table.Column<bool>(type: "bit", nullable: false),
                    TOW_WYSYLAMYKANALAMI = table.Column<bool>(type: "bit", nullable: false),
                    TOW_KOMENTARZ = table.Column<string>(type: "character varying(20)", nullable: false),
                    ECN = table.Column<string>(type: "character varying(20)", nullable: false),
                    NUMERAI_EXPORTANDSALE = table.Column<long>(type: "bigint", nullable: false),
                    NAZIN = table.Column<string>(type: "character varying(20)", nullable: false),
                    D_MOD = table.Column<string>(type: "character varying(20)", nullable: false),
                    W_MOD = table.Column<string>(type: "character varying(20)", nullable: false),
                    NAZW_MOD = table.Column<string>(type: "character varying(20)", nullable: false),
                    D_UTW = table.Column<string>(type: "character varying(20)", nullable: false),
                    W_UTW = table.Column<string>(type: "character varying(20)", nullable: false),
                    NAZW_UTW = table.Column<string>(type: "character varying(20)", nullable: false),
                    BLOKADA = table.Column<int>(type: "integer", nullable: false),
                    KOD_BLOKADY = table.Column<string>(type: "character varying(20)", nullable: false),
                    GROUPENERGYGROUPID = table.Column<int>(type: "integer", nullable: false),
                    ERPKODZEWNETRZNY = table.Column<string>(type: "character varying(20)", nullable: false)
                },
                constraints: table =>
                {
                    // The key uses S_RAP_ID, whose identity numbering starts at 1 and steps by 1,
                    // the same as S_TOW_ID.
                    table.PrimaryKey("PK_S_RAP", x => x.S_RAP_ID);
                    // With Restrict, deleting an S_TOW row fails while any S_RAP row still holds
                    // its S_TOW_ID in ZA_TOW_ID. For example, if S_RAP row 5 has ZA_TOW_ID 3,
                    // S_TOW row 3 cannot be deleted until row 5 is removed or repointed. Inserts
                    // into S_RAP also need a matching S_TOW_ID to exist.
                    table.ForeignKey(
                        name: "FK_S_RAP_S_TOW",
                        column: x => x.ZA_TOW_ID,
                        principalTable: "S_TOW",
                        principalColumn: "S_TOW_ID",
                        onDelete: ReferentialAction.Restrict);
                });

            // A non-unique index on the foreign-key column speeds up the lookups of S_RAP rows by
            // ZA_TOW_ID, which the database runs when it checks the Restrict rule on S_TOW
            // deletes.
            migrationBuilder.CreateIndex(
                name: "IX_S_RAP_ZA_TOW_ID",
                table: "S_RAP",
                column: "ZA_TOW_ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // S_RAP is dropped first because its foreign key references S_TOW. Dropping S_TOW
            // first would be rejected while the constraint still exists. Dropping the table also
            // removes its index and foreign key.
            migrationBuilder.DropTable(
                name: "S_RAP");

            // Once S_RAP is gone, nothing references S_TOW, so it can be dropped.
            migrationBuilder.DropTable(
                name: "S_TOW");
        }

        /// <summary>
        /// Configures an entity type that has shadow properties, since each is declared by type and
        /// name only. Storage-generated values come first, then date, string, numeric and bool
        /// columns. The method ends with the key, one index and the table mapping.
        /// </summary>
        private static void BuildFirstEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd together with the IdentityColumn strategy tells EF Core that the
            // database assigns this int on insert, so EF does not send a value for new rows and
            // reads the generated one back.
            b.Property<int>(ProtectedStrings.Get(~2041159631 ^ -2041091284))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(973167703 ^ 973140145))
                .HasAnnotation(ProtectedStrings.Get(-1037588336 ^ -1037696344), SqlServerValueGenerationStrategy.IdentityColumn);

            // Because this bool is value-generated with a default of true, EF sends it only when
            // it differs from the CLR default false. Otherwise the column default is used. For
            // example, an entity left at false is inserted as true.
            b.Property<bool>(ProtectedStrings.Get(-2010158656 >> 3 ^ -251343704))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(660737731 ^ 660841427))
                .HasDefaultValue(true);

            // Here the column default is false, matching the CLR default, so an entity left at
            // false is stored as false and true is sent explicitly.
            b.Property<bool>(ProtectedStrings.Get(~1610525603 ^ -1610582532))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(929292630 ^ 929188934))
                .HasDefaultValue(false);

            // A non-nullable DateTime maps to a required column, while the DateTime? properties
            // that follow may hold null.
            b.Property<DateTime>(ProtectedStrings.Get(912752713 ^ 912687653))
                .HasColumnType(ProtectedStrings.Get(-411386754 ^ -411365142));

            b.Property<DateTime?>(ProtectedStrings.Get(-605356976 ^ -605299300))
                .HasColumnType(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844536697));

            b.Property<DateTime?>(ProtectedStrings.Get(180842398 ^ 180768364))
                .HasColumnType(ProtectedStrings.Get(516138862 ^ 516033530));

            b.Property<DateTime>(ProtectedStrings.Get(-472472697 ^ -472443823))
                .HasColumnType(ProtectedStrings.Get(-1285384467 ^ -1285342599));

            b.Property<string>(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450075913))
                .HasColumnType(ProtectedStrings.Get(-60537460 ^ -60429830));

            b.Property<string>(ProtectedStrings.Get(-116377224 ^ 1317394974 ^ -1214979658))
                .HasColumnType(ProtectedStrings.Get(-472472697 ^ -472444943));

            b.Property<string>(ProtectedStrings.Get(-1285384467 ^ -1285319655))
                .HasColumnType(ProtectedStrings.Get(-106236264 ^ -106210578));

            b.Property<string>(ProtectedStrings.Get(1369794325 ^ 1369728015))
                .HasColumnType(ProtectedStrings.Get(1010942481 ^ 1010855527));

            b.Property<string>(ProtectedStrings.Get(542144361 ^ 542209067))
                .HasColumnType(ProtectedStrings.Get(-176403808 >> 1 ^ -88110810));

            b.Property<string>(ProtectedStrings.Get(-465761626 ^ -465827380))
                .HasColumnType(ProtectedStrings.Get(-1968992453 ^ -1969085619));

            b.Property<int>(ProtectedStrings.Get(-1729014665 ^ -1729080099))
                .HasColumnType(ProtectedStrings.Get(1338755084 ^ 1338664170));

            b.Property<bool>(ProtectedStrings.Get(1615517602 ^ 1615533990))
                .HasColumnType(ProtectedStrings.Get(1046090090 ^ 1046199418));

            // HasMaxLength(20) records a length limit in the model next to the explicit column
            // type. The next three string properties carry the same limit, and the other strings
            // in this method set no length.
            b.Property<string>(ProtectedStrings.Get(~1610525603 ^ -1610590698))
                .HasColumnType(ProtectedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162350747))
                .HasMaxLength(20);

            b.Property<string>(ProtectedStrings.Get(-411386754 ^ -411337628))
                .HasColumnType(ProtectedStrings.Get(-465761626 ^ -465765518))
                .HasMaxLength(20);

            b.Property<string>(ProtectedStrings.Get(1010942481 ^ 1010876467))
                .HasColumnType(ProtectedStrings.Get(-1820088020 - -1252505114 ^ -567628142))
                .HasMaxLength(20);

            b.Property<string>(ProtectedStrings.Get(-352623872 << 3 ^ 1473960004))
                .HasColumnType(ProtectedStrings.Get(935140530 - 1567954119 ^ -632687041))
                .HasMaxLength(20);

            b.Property<bool>(ProtectedStrings.Get(-812175947 >> 4 ^ -50810199))
                .HasColumnType(ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481787926));

            b.Property<bool>(ProtectedStrings.Get(-1085171553 >> 2 ^ -271210825))
                .HasColumnType(ProtectedStrings.Get(-1336477207 ^ -1336453895));

            b.Property<string>(ProtectedStrings.Get(~1928578182 ^ -1928463421))
                .HasColumnType(ProtectedStrings.Get(660737731 ^ 660841141));

            b.Property<bool>(ProtectedStrings.Get(-801506769 - 1002174157 ^ -1803566206))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440191471));

            b.Property<bool>(ProtectedStrings.Get(-1709170227 >> 1 ^ -854470164))
                .HasColumnType(ProtectedStrings.Get(2031171889 >> 1 ^ 1015624072));

            b.Property<bool>(ProtectedStrings.Get(-1634287187 << 6 ^ -1515083144))
                .HasColumnType(ProtectedStrings.Get(371786285 >> 1 ^ 185936902));

            b.Property<long>(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844512921))
                .HasColumnType(ProtectedStrings.Get(-1925768695 ^ -1925791571));

            b.Property<long>(ProtectedStrings.Get(594251843 ^ 594186949))
                .HasColumnType(ProtectedStrings.Get(-605356976 ^ -605346060));

            b.Property<string>(ProtectedStrings.Get(~-1262640222 ^ 1262706643))
                .HasColumnType(ProtectedStrings.Get(-11555808 ^ -11665322));

            b.Property<string>(ProtectedStrings.Get(660737731 ^ 660802933))
                .HasColumnType(ProtectedStrings.Get(1338755084 ^ 1338664058));

            b.Property<string>(ProtectedStrings.Get(866891052 - 533823279 ^ 333133341))
                .HasColumnType(ProtectedStrings.Get(1490968303 >> 5 ^ 46620289));

            b.Property<string>(ProtectedStrings.Get(-2050820076 << 5 ^ -1201797492))
                .HasColumnType(ProtectedStrings.Get(-352623872 << 3 ^ 1473950838));

            // IsRequired makes this the only string property in this method that cannot be null.
            // Under #nullable disable, the other string properties stay optional by convention.
            b.Property<string>(ProtectedStrings.Get(1193455899 ^ 1193515707))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(-1037588336 ^ -1037695770));

            b.Property<int>(ProtectedStrings.Get(594251843 ^ 594161577))
                .HasColumnType(ProtectedStrings.Get(-1988234683 ^ -1988338013));

            b.Property<string>(ProtectedStrings.Get(2021408718 ^ 2021473270))
                .HasColumnType(ProtectedStrings.Get(1193455899 ^ 1193483629));

            b.Property<string>(ProtectedStrings.Get(1338755084 ^ 1338690642))
                .HasColumnType(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937114775));

            b.Property<string>(ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156717516))
                .HasColumnType(ProtectedStrings.Get(-1281751556 ^ -1281644150));

            // The key is a single property, presumably the identity property configured at the
            // top, since both are named through ProtectedStrings.Get.
            b.HasKey(ProtectedStrings.Get(-263795672 ^ -263731404));

            // A single-property, non-unique index, since IsUnique is not called.
            b.HasIndex(ProtectedStrings.Get(1010942481 ^ 1010877115));

            // The two-string ToTable overload takes the table name first and the schema second.
            b.ToTable(
                ProtectedStrings.Get(-1409353714 + 613342032 ^ -796056402),
                ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481838780));
        }

        /// <summary>
        /// Configures a second entity type in the same way as BuildFirstEntity: an identity key,
        /// date columns of both nullabilities, string, int and long columns, then the key, two
        /// separate single-property indexes and the table mapping.
        /// </summary>
        private static void BuildSecondEntity(EntityTypeBuilder b)
        {
            // This is the same identity setup as in BuildFirstEntity: the database generates the
            // int on insert and EF reads it back.
            b.Property<int>(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058432468))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(2031171889 >> 1 ^ 1015623806))
                .HasAnnotation(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937113305), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>(ProtectedStrings.Get(-465761626 ^ -465827638))
                .HasColumnType(ProtectedStrings.Get(-1281751556 ^ -1281644184));

            b.Property<DateTime?>(ProtectedStrings.Get(565256669 ^ 565239815))
                .HasColumnType(ProtectedStrings.Get(577325227 ^ 577299519));

            b.Property<DateTime?>(ProtectedStrings.Get(594251843 ^ 594170455))
                .HasColumnType(ProtectedStrings.Get(2031171889 >> 1 ^ 1015623692));

            b.Property<DateTime?>(ProtectedStrings.Get(-1634287187 << 6 ^ -1515083512))
                .HasColumnType(ProtectedStrings.Get(-2010158656 >> 3 ^ -251379284));

            b.Property<DateTime>(ProtectedStrings.Get(~1511129969 ^ -1511244276))
                .HasColumnType(ProtectedStrings.Get(-106236264 ^ -106210804));

            b.Property<DateTime?>(ProtectedStrings.Get(-605356976 ^ -605339930))
                .HasColumnType(ProtectedStrings.Get(1193455899 ^ 1193483663));

            b.Property<DateTime?>(ProtectedStrings.Get(1338755084 ^ 1338641120))
                .HasColumnType(ProtectedStrings.Get(54894405 >> 6 ^ 834281));

            b.Property<int>(ProtectedStrings.Get(-352623872 << 3 ^ 1473910954))
                .HasColumnType(ProtectedStrings.Get(935140530 - 1567954119 ^ -632706291));

            // This string is both required and limited to 20 characters in the model. It is the
            // only one in this method with a length limit.
            b.Property<string>(ProtectedStrings.Get(1661301909 + -1707991268 ^ -46754999))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(-2050820076 << 5 ^ -1201736876))
                .HasMaxLength(20);

            b.Property<int>(ProtectedStrings.Get(-1426130410 ^ -1426114252))
                .HasColumnType(ProtectedStrings.Get(532739503 ^ 489498406 ^ 49053295));

            // The required strings here cannot be saved as null, while strings without IsRequired
            // may be.
            b.Property<string>(ProtectedStrings.Get(-472472697 ^ -472424245))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(-2124147662 ^ -2124040124));

            b.Property<string>(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937140029))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(-605356976 ^ -605335514));

            b.Property<int>(ProtectedStrings.Get(786876893 ^ 786893473))
                .HasColumnType(ProtectedStrings.Get(1010942481 ^ 1010855671));

            b.Property<int>(ProtectedStrings.Get(1597182489 - 1140349312 ^ 456882989))
                .HasColumnType(ProtectedStrings.Get(-1336477207 ^ -1336453873));

            b.Property<string>(ProtectedStrings.Get(1785104776 ^ 1785176616))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(-1235909001 << 1 ^ 1823121560));

            b.Property<long>(ProtectedStrings.Get(833009074 ^ 833074288))
                .HasColumnType(ProtectedStrings.Get(-1235909001 << 1 ^ 1823135306));

            // A single-property primary key for this entity type.
            b.HasKey(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066171678));

            // Two separate HasIndex calls create two single-column non-unique indexes rather than
            // one composite index.
            b.HasIndex(ProtectedStrings.Get(1184348486 ^ 1184283116));

            b.HasIndex(ProtectedStrings.Get(1193455899 ^ 1193521369));

            // The name and schema passed here place this entity in its own table, separate from
            // the one used in BuildFirstEntity.
            b.ToTable(
                ProtectedStrings.Get(371786285 >> 1 ^ 185958722),
                ProtectedStrings.Get(-472472697 ^ -472492999));
        }
    }
}
