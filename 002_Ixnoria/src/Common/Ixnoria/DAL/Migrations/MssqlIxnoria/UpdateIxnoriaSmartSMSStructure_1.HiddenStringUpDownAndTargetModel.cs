/*
 * Defines an Entity Framework Core migration for MssqlIxnoriaContext. Up drops one column from a
 * table, and Down, which runs when the migration is reverted, adds a non-nullable bool column that
 * defaults to false. BuildTargetModel records the model state at this migration. Every table,
 * column, type and annotation name comes from a static string-returning call whose integer
 * argument is built from constant bitwise and arithmetic expressions, so the actual names cannot
 * be read from this source.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <summary>
        /// Runs when the migration is applied; the only change it makes is removing one column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Any data stored in the dropped column is discarded, and Down does not bring it back.
            migrationBuilder.DropColumn(
                name: ZnFtClqxegCxdSEwUh.MJLRzulRFx(-1974337044 ^ -871921464 ^ -1161324800),
                table: ZnFtClqxegCxdSEwUh.MJLRzulRFx(373544911 ^ 373504663));
        }

        /// <summary>
        /// Runs when the migration is reverted, after Up has already been applied.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: ZnFtClqxegCxdSEwUh.MJLRzulRFx(-(-1799215898) ^ 1031462799 ^ -778426426),
                table: ZnFtClqxegCxdSEwUh.MJLRzulRFx(373545355 ^ 373505149),
                type: ZnFtClqxegCxdSEwUh.MJLRzulRFx(-1728210406 ^ 1307591522 ^ 889933108),
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Describes the whole model as it stands after this migration, for EF Core to compare
        /// against later changes; this method issues no commands to the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The collation and both annotations apply to the model as a whole, not to a single
            // entity.
            modelBuilder
                .UseCollation(ZnFtClqxegCxdSEwUh.MJLRzulRFx(53871786 ^ 53880206))
                .HasAnnotation(ZnFtClqxegCxdSEwUh.MJLRzulRFx(-1501740712 ^ -1501799502 ^ 1421634959), ZnFtClqxegCxdSEwUh.MJLRzulRFx(2052192534 ^ 2035405669))
                .HasAnnotation(ZnFtClqxegCxdSEwUh.MJLRzulRFx(1750816009 >> 5 ^ 131927), ZnFtClqxegCxdSEwUh.MJLRzulRFx(1801240120 ^ 1801194029));

            // The first entity has a generated Guid key, date columns (one nullable), three int
            // columns and two required strings.
            modelBuilder.Entity(ZnFtClqxegCxdSEwUh.MJLRzulRFx(-1299934663 ^ -1317650567 ^ 29212440), b =>
                {
                    // The Guid is produced when a row is added and the application has not set the
                    // key.
                    b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891922352))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46776349));

                    // HasColumnName maps this property to an explicitly named column rather than
                    // one derived from the property name.
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151862099))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803604150))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340532634));

                    // Being DateTime?, this maps to a nullable column.
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262719799))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048817));

                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925826353))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180798328));

                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833066822))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988338013));

                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49082771))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517283));

                    // IsRequired makes the string column NOT NULL; without it, string properties
                    // here map to nullable columns.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59377562))
                        .IsRequired()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785141665));

                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143258505))
                        .IsRequired()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517171));

                    // Primary key made of a single property.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421208798));

                    // The two arguments are the table name and its schema.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162397245), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250097239));
                });

            // The second entity also has a generated Guid key, and additionally a short, a second
            // Guid, two nullable strings and one index.
            modelBuilder.Entity(ZnFtClqxegCxdSEwUh.MJLRzulRFx(unchecked(-1055828486 - 1202201398) ^ 1222864803), b =>
                {
                    b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033635452))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180798412));

                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120315))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 801365))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930184));

                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286386020))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101474));

                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120295))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041099016));

                    // Unlike the key, this Guid has no value generation, so the application must
                    // supply it.
                    b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214985268))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058456222));

                    // No IsRequired call, so this string column allows NULL.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610582242))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973140001));

                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49082873))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4581420));

                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515102116));

                    // A non-unique index over one property, which speeds lookups filtered on that
                    // column.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46744805));

                    // Maps the entity to a table in a named schema.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312112384), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15773201));
                });
#pragma warning restore 612, 618
        }
    }
}
