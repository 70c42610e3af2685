/*
 * Changes the column types of one schema step for the database behind MssqlIxnoriaContext, and
 * records the entity model that results from it. EF Core runs Up when it moves the database
 * forward past the migration ID in the attribute, and Down when it rolls back past it. Each method
 * issues eight independent AlterColumn operations, so their order within a method does not matter.
 * Most table, column, type and annotation names are strings returned by
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for a computed integer argument.
 * BuildTargetModel describes six entity types and gives EF the model it compares against when the
 * next migration is generated.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230724140447_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Restates an int column that stays non-nullable. The new annotation and the old
            // annotation share the same key expression and both carry the value 1, so that setting
            // is the same before and after. The column name is the literal prefix plus one
            // character computed at run time.
            migrationBuilder.AlterColumn<int>(
                name: "IdDokumentyTypy:" + unchecked((char)(1548588849 ^ 1548516675)),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1268258507 ^ -1268228107),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-94433070 ^ -94401590),
                nullable: false,
                oldClrType: typeof(int),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(57142678 ^ 57110342))
                .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(576539415 ^ 576479983), 1)
                .OldAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(57142678 ^ 57105110), 1);

            // The CLR type is DateTime on both sides and the column stays non-nullable, so only
            // the new store type changes. No oldType is passed, so the operation carries no record
            // of the previous store type.
            migrationBuilder.AlterColumn<DateTime>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(505148121 ^ 504603961),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(540856265 ^ 541341897),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1576209461 >> 6 ^ 24698723),
                nullable: false,
                oldClrType: typeof(DateTime));

            // Narrows the CLR type from int to byte on a non-nullable column. If the new store
            // type is narrower as well, the ALTER fails on any existing row whose value lies
            // outside that type's range.
            migrationBuilder.AlterColumn<byte>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(672824991 ^ 672763817),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1947291 << 7 ^ 250165846),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1333188141 - -1919253398) ^ 1597522999),
                nullable: false,
                oldClrType: typeof(int));

            // Makes the same int-to-byte narrowing on another column, with the same rule. Every
            // stored value must fit the new type or the statement fails.
            migrationBuilder.AlterColumn<byte>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(562479208 - 1127290484) ^ -565790347),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(934674213 ^ 487851960),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2048862642 ^ 2048991116),
                nullable: false,
                oldClrType: typeof(int));

            // Turns a nullable int column into a nullable string column. Existing NULLs stay NULL,
            // and each number is converted to text by the database.
            migrationBuilder.AlterColumn<string>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2113475141 - 218562760) ^ 2128220089),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(280439090 >> 5 ^ 47838862),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-291520386 ^ -291357678),
                nullable: true,
                oldClrType: typeof(int),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-824036990 ^ -824241118),
                oldNullable: true);

            // Changes int to string while keeping the column non-nullable. oldNullable is left at
            // its default of false, so the nullability is unchanged.
            migrationBuilder.AlterColumn<string>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(65766078 << 3 ^ 526128542),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(52554978 - 1817900679) ^ -1764869643),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(622163815 >> 1 ^ 311005398),
                nullable: false,
                oldClrType: typeof(int),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(805602006 >> 9 ^ 1130277));

            // Here oldNullable is left at its default of false while nullable is true. The column
            // therefore goes from non-nullable int to nullable string.
            migrationBuilder.AlterColumn<string>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1973295740)) ^ 1973359804),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(23837908 ^ 860613052),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(5663828 ^ 5877652),
                nullable: true,
                oldClrType: typeof(int),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2113475141 - 218562760) ^ 2128224250));

            // The CLR type is string before and after, and both sides are nullable. Only the store
            // type moves from the oldType value to the type value.
            migrationBuilder.AlterColumn<string>(
                name: "NazwaPliku:" + unchecked((char)(663331512 >> 3)),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(5979869 ^ 491985654),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2005790841 - -2019542575) ^ 526795020),
                nullable: true,
                oldClrType: typeof(string),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1566941826 ^ -1567012318),
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Repeats the int column change from Up with the same annotation value of 1 on both
            // sides. The shape of the call does not change when the migration is rolled back.
            migrationBuilder.AlterColumn<int>(
                name: "IdDokumentyTypy:" + unchecked((char)(1540665526 ^ 1540617494)),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1244624679 - -1954016933) ^ -709432384),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2147478609 - -521596214) ^ -1625605103),
                nullable: false,
                oldClrType: typeof(int),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2008257513 - -1872315520) ^ -149909231))
                .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1552321584 ^ 1552209552), 1)
                .OldAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1579021745 ^ 1579135696), 1);

            // Has the same shape as the DateTime change in Up: a non-nullable DateTime with only a
            // new store type and no old store type recorded.
            migrationBuilder.AlterColumn<DateTime>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1078934189 ^ 1078896373),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(141764218 ^ 141734430),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1045514288 >> 4 ^ -65344768),
                nullable: false,
                oldClrType: typeof(DateTime));

            // Widens byte back to int. Every byte value fits in an int, so this conversion cannot
            // fail on range.
            migrationBuilder.AlterColumn<int>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(722338451 ^ 722385505),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1368795734 - -23432346) ^ 1352057384),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1247220510 ^ -1247106540),
                nullable: false,
                oldClrType: typeof(byte));

            // Makes a second byte-to-int widening. Like the one before it, it cannot fail on
            // range.
            migrationBuilder.AlterColumn<int>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1094108466 + 1298670761) ^ 1034520931),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1943601351 - -1414027428) ^ 468889471),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1445907679 >> 8 ^ 5647206),
                nullable: false,
                oldClrType: typeof(byte));

            // Converts a nullable string column back to nullable int. Each non-NULL value must be
            // text the database can read as an integer, or the statement fails.
            migrationBuilder.AlterColumn<int>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1004731900 - -1903401585) ^ -1298370351),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1335612749 - -15564187) ^ -1931882360),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(70353466 >> 4 ^ 4397114),
                nullable: true,
                oldClrType: typeof(string),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2106130054 ^ -2106242628),
                oldNullable: true);

            // Converts string to a non-nullable int, with oldNullable left at false. Every row
            // must hold numeric text, and no NULL may be present.
            migrationBuilder.AlterColumn<int>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(104229320 << 1 ^ 1047235322),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(803616 << 9 ^ 539779301),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1457105747 - -274533105) ^ 1868828731),
                nullable: false,
                oldClrType: typeof(string));

            // Converts a nullable string column to a nullable int column. Stored text must still
            // parse as an integer, while NULLs pass through unchanged.
            migrationBuilder.AlterColumn<int>(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(782607323 - -1406997055) ^ -736284854),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1964780204 - 711384497) ^ 1410995315),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-985024582 ^ -1132931706),
                nullable: true,
                oldClrType: typeof(string),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2106130054 ^ -2106234702),
                oldNullable: true);

            // Converts the NazwaPliku column from nullable string to nullable int. Its name suffix
            // is computed differently from the suffix used in Up. Any stored text that does not
            // parse as an integer makes the rollback fail.
            migrationBuilder.AlterColumn<int>(
                name: "NazwaPliku:" + (char)(1532114728 ^ 1532114669),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(417366490 ^ 175930925),
                type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(124598061 - 267057155) ^ -144334480),
                nullable: true,
                oldClrType: typeof(string),
                oldType: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(327049167 << 1 ^ 653881139),
                oldNullable: true);
        }

        /// <summary>
        /// EF builds Migration.TargetModel from this method. It must describe the full model as it
        /// stands once Up has run, because the next migration diffs against it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets two model-level annotations. The first carries the literal string 5.0.17, and
            // the second carries a value that is also returned by tE1kD1vbB.
            modelBuilder
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2054182379 ^ 2054117627), "5.0.17")
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1828175516)) ^ -1828238400), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1257977705 ^ 1257921189));

            // The first entity has an int identity key, and its value-type properties are
            // non-nullable. Its three strings are nullable because none of them calls IsRequired.
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-365624675)) ^ -365710739), b =>
                {
                    // ValueGeneratedOnAdd together with the IdentityColumn strategy means SQL
                    // Server assigns the key on insert. Inserted rows must therefore not supply
                    // this key themselves.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946055428))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907863123))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300142926), SqlServerValueGenerationStrategy.IdentityColumn);

                    // This DateTime property has no HasColumnName call, so its column takes the
                    // property name.
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265145836))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605335356));

                    // The first of two plain int properties. Both are non-nullable because int is
                    // a value type.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761267553))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664170));

                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440186463))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038191));

                    // IsFixedLength with HasMaxLength(10) gives a fixed-width column of 10. On SQL
                    // Server, shorter values come back padded to that width.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567614258))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605352544))
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    // Another fixed-width string, this time with a width of 11.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417866))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565236699))
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // Variable-length string capped at 14 characters. It has no IsFixedLength
                    // call, so values are not padded.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932163360))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11641284))
                        .HasMaxLength(14);

                    // Sets the primary key of this entity. Its argument matches the one passed to
                    // Property<int> for the identity column, so that column is the key.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162406483));

                    // IsUnique(true) makes the database reject a second row with the same value in
                    // the indexed property.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39604500))
                        .IsUnique(true);

                    // Uses the two-argument ToTable overload, which takes a table name and then a
                    // schema name.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11621372), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163777839));
                });

            // The second entity has a smallint-style short identity key, a required string and a
            // byte. Both of the non-key properties are mapped to explicit column names.
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1470734255 ^ 701425241 ^ 1128685886), b =>
                {
                    // Uses the same identity pattern as the first entity, but with a short key.
                    // The key range is therefore that of a 16-bit integer.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624496110))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785174303))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925795791), SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired(true) makes this string column non-nullable. HasColumnName maps
                    // it to a column name that differs from the property argument.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163724107))
                        .IsRequired(true)
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456889963))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905630308));

                    // The byte property is non-nullable and has its own mapped column name.
                    b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502098273))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615552602))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928476351));

                    // Declares the primary key of the second entity.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988298407));

                    // Maps the entity to a table and schema through the two-argument ToTable
                    // overload.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180852640), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163777881));
                });

            // The third entity has a short identity key, two further short properties with
            // explicit column names, and one required string.
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(195347276 ^ 664974388 ^ 468978236), b =>
                {
                    // SQL Server generates the short key as an identity on insert.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460105))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801140388))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162365815), SqlServerValueGenerationStrategy.IdentityColumn);

                    // The first of two non-nullable short properties, each mapped to its own
                    // column name.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591949885))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517368818))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184273806));

                    // The second of the two non-nullable short properties.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426111946))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624383688))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632739037));

                    // A required string, so the column is non-nullable, and it has a mapped column
                    // name.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729007187))
                        .IsRequired(true)
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785173797))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785142577));

                    // Declares the primary key. Its argument expression is the same one used for
                    // the first entity's identity property.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946055428));

                    // HasIndex without IsUnique creates a plain index, so duplicate values are
                    // allowed.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965058132));

                    // A second non-unique index, on a different property.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643966));

                    // Maps the third entity to its table and schema.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974333602), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803883966));
                });

            // Entity4 holds only a short identity key and one int property that has a mapped
            // column name.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Entity4", b =>
                {
                    // The short key is generated by SQL Server on insert.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419339272))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565218277), SqlServerValueGenerationStrategy.IdentityColumn);

                    // The int is non-nullable and is stored under the column name given by
                    // HasColumnName.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575412677))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46615229))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39649272));

                    // Declares Entity4's primary key.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632746761));

                    // Maps Entity4 to a table and schema through the two-argument ToTable
                    // overload.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1728992169), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767364076));
                });

            // Entity5 has a short identity key, a required string with a mapped column name, and a
            // byte.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Entity5", b =>
                {
                    // The short key is generated as an identity on insert.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801140388))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373762497), SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired(true) keeps this string column non-nullable.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694039262))
                        .IsRequired(true)
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887607044))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754976972));

                    // This byte has no HasColumnName call, so its column takes the property name.
                    // It is non-nullable because byte is a value type.
                    b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767314908))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648630526));

                    // Declares Entity5's primary key.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066171678));

                    // Maps Entity5 to its table and schema.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481842448), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1693986512));
                });

            // The last entity has an int identity key and a mix of properties. Those that are
            // nullable are the two int? properties and the string without IsRequired; every other
            // property is non-nullable.
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1437671211 ^ -1437813052), b =>
                {
                    // SQL Server assigns the int key as an identity on insert.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844560625))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849227313))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905627932), SqlServerValueGenerationStrategy.IdentityColumn);

                    // A non-nullable DateTime stored under a mapped column name.
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695604061))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516038452))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664088));

                    // The first of two non-nullable short properties with explicit column names.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928494305))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973186585))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312114706));

                    // The second non-nullable short property.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541927036))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193430305))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300110782));

                    // int? makes this column nullable, and it has a mapped column name.
                    b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152702091))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88105486))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695596567));

                    // A non-nullable bool with a mapped column name.
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010858669))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124043032))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854475274));

                    // A non-nullable int with a mapped column name.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114688120))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632701187))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844536587));

                    // This nullable int has no HasColumnName call, so its column takes the
                    // property name.
                    b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021441904))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191001));

                    // The string has no IsRequired call, so its column allows NULL.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373794905))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887605846))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729043069));

                    // IsRequired(true) makes this string column non-nullable.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463023425))
                        .IsRequired(true)
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369755507))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156711946));

                    // Declares the primary key of the last entity.
                    b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285317135));

                    // A non-unique index, so duplicates are allowed.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511242520));

                    // A second non-unique index.
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143228937));

                    // Maps the last entity to a table and schema through the two-argument ToTable
                    // overload.
                    b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929241486), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180852822));
                });
        }
    }
}
