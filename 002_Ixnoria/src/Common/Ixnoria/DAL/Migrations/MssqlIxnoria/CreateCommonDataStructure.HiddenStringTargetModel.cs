/*
 * Declares the EF Core target model that the CreateCommonDataStructure migration records for SQL
 * Server, which EF compares against the next model when a later migration is generated.
 * BuildTargetModel first puts three annotations on the model. It then registers each entity by its
 * full CLR type name and, inside a builder lambda, declares properties with column types, the key,
 * any indexes, the table and sometimes a check constraint. From
 * PocztaPolska.RodzajeZdarzenPrzesylki on, entities are configured by passing Configure... methods
 * as the builder action, and a second round of Entity calls hands entities to ...Relations
 * methods. Every property, key, index, table, constraint and column type name is the string that
 * z2jc63fLkugS1X8Q9N.tE1kD1vbB returns for an integer computed in place.
 */
using System;
using Ixnoria.Common.DAL.Models.CommonData;
using Ixnoria.Common.DAL.Models.EPU;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.Common.DAL.Models.KRZ;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Ixnoria.Common.DAL.Models.Shared;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.SmartSMS2;
using Ixnoria.Common.DAL.Models.Zusilla;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using SG9KiyIbtdgGDf12qr;
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreateCommonDataStructure : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Several arguments overflow int as constant expressions, so they only compile inside
            // unchecked, where they wrap instead. Example: 1941137930 - -1191359655 is 1941137930
            // + 1191359655 = 3132497585, which wraps to 3132497585 - 4294967296 = -1162469711.
            // Because ^ binds more loosely than -, each a - b ^ c is evaluated as (a - b) ^ c, and
            // that result is what tE1kD1vbB receives. Moving these calls out of this block turns
            // the overflowing ones into compile errors.
            unchecked
            {
                // Annotations go on the model before any entity is declared. The second annotation
                // carries the integer 128 and the third the enum value
                // SqlServerValueGenerationStrategy.IdentityColumn. Their keys are strings from
                // tE1kD1vbB; for the first key, ~-1314594177 evaluates to 1314594176 before the
                // XOR.
                modelBuilder
                    .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1941137930 - -1191359655 ^ -1162419805), z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314533496))
                    .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058509232), 128)
                    .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193483043), SqlServerValueGenerationStrategy.IdentityColumn);

#pragma warning disable 612, 618
#pragma warning restore 612, 618
                // Entities are named by full CLR type name as a string rather than by generic
                // type, so this model can be built without loading the entity classes; the name
                // must match exactly or EF treats it as a different entity.
                modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", b =>
                {
                    // ValueGeneratedOnAdd marks this long as produced by the database on insert. A
                    // new entity leaves it at 0, and EF reads the generated value back after
                    // SaveChanges.
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-520145491 - 480671734 ^ -40568112))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(231705979 ^ 231708516));

                    // The decimal gets its precision and scale only from the column type string,
                    // since no HasPrecision call is made. Changing that string here without a
                    // matching migration makes the recorded model disagree with the real column.
                    b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1150846032 ^ -1150849944))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2067015613 ^ -2067081089));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-982960199 - 991669433 ^ 1715295914))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2096713232 ^ 2096840527));

                    // HasDefaultValueSql stores a SQL expression as the column default, and EF
                    // then treats the property as store-generated on insert. An entity whose int
                    // is still 0 has the column left out of the INSERT, so the database default is
                    // stored instead of 0.
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1229083748 ^ 1229072096))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-381991723 - -2126771307 ^ -1759631634))
                        .HasDefaultValueSql(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1205884199 - -67604991 ^ 1366326906));

                    // The same default pattern as the previous property, so an entity inserted
                    // with 0 here also ends up with the SQL default. Only an update can write 0
                    // through EF.
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1200081090 ^ -1200080899))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(574223104 ^ 574220014))
                        .HasDefaultValueSql(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-449248167 - 1927977766 ^ 1497734163));

                    // HasKey is given one name, so the primary key is a single column. Any
                    // property used here must also be declared above in this lambda.
                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1377425591 ^ -1377487925));

                    // The second argument is the index's database name. Without IsUnique this is a
                    // plain lookup index, and rows may share values in its column.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(1953166093 ^ 1953162730) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(74399282 - 1398682177 ^ -1322215697));

                    // The table name comes from tE1kD1vbB rather than from the CLR class name used
                    // in Entity.
                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1055405521 ^ -1055486917));
                });

            // GusAnnouncement has a generated long, three required strings and a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1032227895 - 647159235 ^ -1632912794))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1501352141 ^ 1501353922));

                    // IsRequired makes the column NOT NULL. Under #nullable disable, EF otherwise
                    // treats string properties as optional, so removing this call would turn the
                    // column nullable in the next migration.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1555161614 ^ 1555173916))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1381226680 - 1425950856 ^ 93215907));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1595721534 ^ 1595713520))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1385382041 - 1965446942 ^ -1417920182));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916587570 ^ 1916599990))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(405664475 ^ 405623619));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1555912351 ^ -1555922533));

                    // IsUnique makes SQL Server reject a second row with the same value in this
                    // column. The error comes from the database at SaveChanges, not from EF
                    // validation.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(120478223 ^ 120466006) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-663335071 - -709595648 ^ 1626445472))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(200400532 - 1116056941 ^ 1356433042));
                });

            // DiagnosticData mixes required longs with nullable long? and string columns, and it
            // carries a table-level check constraint.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(987731200 - 1558951147 ^ -1243410589))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1401637080 ^ -1401642932));

                    // A non-nullable long without a default: an entity that never sets it is saved
                    // with 0.
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(967656300 ^ 967658567))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(999076980 ^ 999086302));

                    // long? maps to a nullable column, so unlike the long properties around it,
                    // rows may leave it empty.
                    b.Property<long?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-165239815 - -1629269959 ^ 1727435848))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-969975081 ^ -969916041));

                    // No IsRequired is given, so this string column accepts NULL.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2059087666 ^ 2059096272))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-44786294 ^ -44823320));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1803442902 - 827189117 ^ -1983882345))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-660202563 ^ -660207715));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1844347746 - 967304137 ^ 1950136129))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-80663011 ^ -80672773));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1724493209 - 1832175290 ^ -161234136))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1076363382 ^ 1076331882));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1553817408 ^ -1553821787));

                    // The table-builder lambda overload of ToTable is used because check
                    // constraints are declared on the table, not on the entity.
                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-68298872 - -795360184 ^ -727132829), t =>
                        {
                            // SQL Server evaluates the check condition on every insert and update,
                            // and a row that fails it is rejected. Both the constraint name and
                            // its SQL text are strings from tE1kD1vbB.
                            t.HasCheckConstraint(z2jc63fLkugS1X8Q9N.tE1kD1vbB(728064969 - 1970248550 ^ 1456146059), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1319792370 - -2065770386 ^ 769289196));
                        });
                });

            // Adnotacje has a generated key, two nullable values and a four-column unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1531732616 - 617418434 ^ -1131256956))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-519237920 ^ -519241336));

                    // decimal? and the int? below map to nullable columns, so a row can omit
                    // either value.
                    b.Property<decimal?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-995800230 ^ -995755746))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1158322749 ^ -1158255573));

                    b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-266681196 - 1285157899 ^ -1573965754))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021355962 ^ 2021355628));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1056225930 - -901143411 ^ 22557182));

                    // Uniqueness applies to the four columns together. Two rows may repeat any
                    // single column as long as at least one of the four differs, and the array
                    // order is the key order of the index.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(268128022 ^ 268128616), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-226040482 ^ -226052318), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-372382172 ^ -372370126), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1653418715 ^ -1653422697) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1215317359 - 712028849 ^ 1003643045))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1187617490 - 1883012171 ^ 1255201163));
                });

            // KodyKlauzul has a bool, six required strings (one with a literal default) and a
            // non-unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(686557900 ^ 686597804))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2147431546 ^ 2147433387));

                    // A non-nullable bool with no default: an unset value is saved as false.
                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-841707859 ^ -841715097))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(671116540 - 620137262 ^ -50537897));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1680042878 ^ -1680034096))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-70983315 - -725408263 ^ -166570058));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1199834152 - 2007475790 ^ -841778938))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-713692423 - 1337492285 ^ -1638342255));

                    // HasDefaultValue sets a constant default, unlike the SQL expressions in
                    // AverageSalary. Because the string is required, an entity that leaves it null
                    // on insert gets this default from the database instead of failing the NOT
                    // NULL check.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2006820433 - 913660887 ^ -1638753483))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-127066637 - -134473756 ^ -14682347))
                        .HasDefaultValue(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2108655352 ^ 2108655166));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1124422406 ^ 1124425543))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(711853618 ^ 711854216));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(7012754 - -891737923 ^ 893113587))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-122598621 ^ -122536284));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1078699545 ^ 1078699444))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685332175 ^ 1685329697));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1060240622 - 323181248 ^ -1927827130));

                    // A named, non-unique index, so duplicate values in this column are allowed.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-296086355 - -723090018 ^ 430638967) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1971741718 ^ -1971727687));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648871054 - -2052333155 ^ -421122775));
                });

            // SprawyBlokowane has one required and one optional string, with a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1960868699 ^ 1960871252))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(535630578 ^ 535627976));

                    // A required string: the insert fails if it is null and the property has no
                    // default.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1564640175 ^ 1564627143))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1578461930 - 1422568192 ^ -140180832));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1806169981 ^ 1806186843))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(533820974 ^ 533752500));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1867090580 - -1835932457 ^ -45488583));

                    // A single-column unique index. Together with the key, it means each value can
                    // appear in at most one row.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(423616419 - 225376526 ^ -1261241123) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(470552024 - 531251596 ^ 1644935322))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-752637529 - 1692871836 ^ 1968607572));
                });

            // Wierzyciele has a bool, a required string and a unique index over two columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-597927285 - 494236317 ^ 177329555))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-803141027 ^ -803135463));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(22422614 - -260571771 ^ 276579598))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(375151840 - 1881718746 ^ -1507188684));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-210321880 - -589113938 ^ -870650301))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1209676056 ^ -1209668496));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1692861208 ^ 1692863630));

                    // A two-column unique index, so only the pair of values must be distinct.
                    // Either column on its own may repeat across rows.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957413321 ^ 1957432177), z2jc63fLkugS1X8Q9N.tE1kD1vbB(1120752229 - 1970195647 ^ -1035146946) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1828649215 - -1585117345 ^ 1638277261))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2086057609 ^ 2086055183));
                });

            // DataType has two required strings, and a unique index on one column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(947066589 ^ 947094449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1060295899 ^ -1060312387));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1826435415 ^ 1826460329))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1181059490 ^ 1181034987));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(678153404 - 1829142546 ^ -1195181973))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-620930380 - 1640093291 ^ -1116387463));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1891868621 ^ 1891878340));

                    // The unique index lets lookups by this column return at most one row.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1098399694 ^ -1098428592) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995391326 - 789309498 ^ 1382957280))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1002663569 - 101476649 ^ 950418716));
                });

            // ExtColumn has a nullable int, a DateTime, a long and a required string. Its second
            // builder call below goes to ConfigureHistoryExtColumnRelations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1360363812 - -1403633259 ^ 92013199))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1405171318 ^ -1405180704));

                    // int? maps to a nullable column, the only nullable value in this entity.
                    b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1965676482 ^ -1965669963))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(828970266 - 2075092919 ^ 1417779235));

                    // A non-nullable DateTime with no default, so an unset value is sent as
                    // DateTime.MinValue. Whether the column type accepts that depends on the type
                    // string.
                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1128806845 ^ -1128800894))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1993455900 - 1066635218 ^ 1911466377));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(539623534 ^ 539602747))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(905869422 ^ 905781438));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1663863999 ^ -1663868214))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1486779357 - -1223824868 ^ -293029232));

                    // ExtColumn declares no index, so searches on its non-key columns scan the
                    // table.
                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1612495533 ^ -1612496522));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1512316918 ^ 1512394649));
                });

            // ExtDbVersion has only a decimal and a required string beside the key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1093782268 - -1912955803 ^ 972556001))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-410664326 ^ -410650814));

                    // A non-nullable decimal whose precision comes only from the column type
                    // string.
                    b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587898023 ^ -587836121))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1123501254 - -1580516963 ^ -693535952));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1593444294 ^ 1593436340))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(729049617 ^ 729000479));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(998414216 ^ 998388534));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-523721458 - 570387201 ^ 75787809));
                });

            // ExtTable is the smallest entity here: a generated long key and one int column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-190909061 - -1952844915 ^ 1832720330))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(407013453 ^ 407024595));

                    // A non-nullable int with no default: an unset value is saved as 0.
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1753464705 - 118182754 ^ -1640644645))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2123010306 ^ -2123009634));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1926950457 - 607382632 ^ 1469028440));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1526301945 - -2084977265 ^ -1989578338));
                });

            // RecordInsert has one required string beside the key. Its second builder call below
            // goes to ConfigureHistoryRecordInsertRelations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1632539833 - -1328554806 ^ -2022460474))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2080132256 ^ -2080124629));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-47060127 ^ -47053408))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1430778805 - 2031521319 ^ -1337291027));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(760472009 - 386781873 ^ -1654261402));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1152635428 ^ -1152646800));
                });

            // RecordUpdate has two required strings plus a DateTime and another required string,
            // with a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820452056 - -2123555174 ^ 2122574801))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1936833416 ^ -1936820775));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(170107960 ^ 170088955))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1732523403 ^ -1732426710));

                    // A non-nullable DateTime, which must be set by the application because no
                    // default is declared.
                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1746088029 - -90155682 ^ -1684511639))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(958916170 - 761971026 ^ 198808824));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1158606873 ^ -1158605832))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1655502917 ^ -1655551327));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(567518104 - 1704963108 ^ -1111342612))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(526038240 ^ 525940859));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2121610844 ^ -2121606688));

                    // A unique single-column index on RecordUpdate, so duplicates in that column
                    // fail at the database.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1315784423 ^ -1315811363) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1976409219 ^ -1976381553))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(338441863 - 1586497467 ^ -1227840463));
                });

            // ValueUpdate is the only entity here whose generated key is a Guid instead of a
            // number.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // For a Guid key marked ValueGeneratedOnAdd, EF Core creates the value on the
                    // client when the entity is added. The value is therefore known before
                    // SaveChanges, and no identity column is involved.
                    b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1815668374 - -1293861345 ^ -541851813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1714990886 - -951315522 ^ -2015187078));

                    // A required string with a literal HasDefaultValue: a null left on insert is
                    // replaced by the database default.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(683859394 - 1749717109 ^ -1551533358))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-218610682 - 107347648 ^ -945522700))
                        .HasDefaultValue(z2jc63fLkugS1X8Q9N.tE1kD1vbB(829079107 ^ 829107911));

                    // These two strings have no IsRequired and accept NULL.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2016047776 - 1932907247 ^ -155595702))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(315708848 - 728373579 ^ -940272536));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(517663201 ^ 517692237))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-659453536 ^ -659490122));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-65588195 ^ -65551058));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1551424005 - 383512860 ^ 776761361));
                });

            // KRZ.Announcement has a required string and a nullable DateOnly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-964708379 ^ -964661975))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1831161731 - 652149078 ^ 1225992422));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(835788154 - 1874197898 ^ -1144186557))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1299932897 ^ -1299983101));

                    // DateOnly? holds a calendar date with no time of day, and the nullable form
                    // lets the column be empty.
                    b.Property<DateOnly?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1584499206 - -1958670007 ^ -619242489))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(311578835 - 1696806190 ^ -1497725837));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1711973976 ^ -1711973743));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1609533737 ^ -1609429401));
                });

            // AnnouncementCategory has a long, a required string and a three-column unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(73485538 - 1579571483 ^ 1693096127))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1901238942 ^ -1901240889));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1762284456 - 86702846 ^ -1676252428))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1704954866 ^ 1704972446));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1231338075 ^ -1231299249))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(512013072 ^ 512066670));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1608433789 - -1770863596 ^ 930169076));

                    // Uniqueness holds for the three values together. A row is only rejected when
                    // all three match an existing row.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1146549182 ^ -1146552397), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1475900497 - 677722605 ^ -2054847712), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-695091936 - -900746230 ^ 272671515) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(2022381335 - -102171299 ^ -1990875702))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1678970913 - 345248082 ^ -1414319206));
                });

            // AnnouncementSubcategory mixes nullable decimal, string and long columns with a
            // required long and a char, and it carries a check constraint.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(99405622 - -2001734702 ^ -1979090941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1696769759 ^ 1696766814));

                    b.Property<decimal?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2056320966 ^ -2056256814))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(146956588 ^ 146927874));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-490638047 - -1427630086 ^ 959230359))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1274077688 ^ -1274116238));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1337252781 - 329649358 ^ 1297331191))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1860638271 - 1618784727 ^ 241996992));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1875251821 ^ 1875246550))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2108341140 ^ 2108382788));

                    b.Property<long?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(738116944 ^ 738141744))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(279161862 - -801236564 ^ 1080172214));

                    // A non-nullable char: an unset value is '\0', which is saved unless the check
                    // constraint on this table rejects it.
                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1994546733 ^ -1994533709))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-799841842 ^ -800126074));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1278412468 ^ -1278401296));

                    // The check constraint is attached through the table builder, as in
                    // DiagnosticData. Its condition is enforced by SQL Server on each insert and
                    // update.
                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1877384729 - -130848587 ^ 1787495477), t =>
                        {
                            t.HasCheckConstraint(z2jc63fLkugS1X8Q9N.tE1kD1vbB(108378959 ^ 108303571), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-857740604 ^ -1125102631));
                        });
                });

            // KRZ.Debtor is a different entity from SmartSMS2.Debtor below, because entities are
            // told apart by the full namespace-qualified string passed to Entity.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-381964148 ^ -382033631))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1258693110 ^ -1258685075));

                    // A non-nullable decimal with no default: an unset amount is saved as 0.
                    b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-255830838 ^ -255802064))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(751770244 ^ 751743691));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1491678145 ^ 1491666566))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(181186521 ^ 181262529));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176477754 ^ -176494412));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2117170581 - 1944201374 ^ -2137741303));
                });

            // DebtorLastCheckStatus has required longs, a nullable long, two optional strings and
            // a check constraint.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1429296839 - 814793153 ^ -738080364))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-44296212 ^ -44282275));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-78049819 ^ -78099333))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2053711414 ^ 2053685854));

                    // long? is the only nullable numeric column in this entity.
                    b.Property<long?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1216738889 - -1101116232 ^ -916056199))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1304542125 ^ -1304570233));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(663531734 - 100329708 ^ 1465388889))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(928165231 ^ 928203367));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(407590638 - -1249043512 ^ 2109166393))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1385639131 ^ -1385639912));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-790081205 - 131113735 ^ -733361945))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(26333413 - 490467857 ^ -464379245));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-168740900 - -1276656132 ^ -1485501011))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1974765961 - -1410429272 ^ 545205025));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-741258432 ^ -741232566));

                    // As in DiagnosticData, ToTable takes a lambda so that the check constraint
                    // can be declared on the table.
                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-70313973 - 748398623 ^ -956140406), t =>
                        {
                            t.HasCheckConstraint(z2jc63fLkugS1X8Q9N.tE1kD1vbB(678013113 - -1365018410 ^ -1920632197), z2jc63fLkugS1X8Q9N.tE1kD1vbB(614468822 - 1316670849 ^ -2103879443));
                        });
                });

            // DebtorStatus has one required string beside the key and declares no index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1573261531 ^ 1573208109))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-586500327 - -954739079 ^ -384459136));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1264150236 ^ -1264105233))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1625759945 ^ 1625850208));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(583355716 ^ 583376310));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(321442907 - 528082032 ^ -208993041));
                });

            // DecisionType has three required strings interleaved with three char columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1378119829 - -1961801050 ^ 594010121))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1445062046 - 785546661 ^ -669338084));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(586725153 ^ 586746301))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1245753907 ^ 1245822262));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1740493001 ^ 1740502983))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(814337107 - 1370278730 ^ -633819126));

                    // Each char property stores one character. Non-nullable chars default to '\0'
                    // when not set.
                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-495216520 ^ -495212096))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-713595099 ^ -713616167));

                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1667136272 - -1212668157 ^ -930376679))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1316070349 ^ -1315729611));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1075252168 ^ 1075233176))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1796128269 - 1719258695 ^ 142590930));

                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-723569455 ^ -723533184))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2119174030 ^ 2119258385));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(775046731 - -1881151734 ^ -1103829599))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(951798228 - -1536136256 ^ -597786882));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-265490911 ^ -265507137));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(987777566 - -209761578 ^ -751987392));
                });

            // Report holds two non-nullable longs beside the key, and neither has a default, so
            // both are saved as 0 if never set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-212259529 - -660967112 ^ -863739480))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-888068012 ^ -888060284));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1300690396 - -2019681521 ^ -733011493))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925936419 ^ -1925926145));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2088803299 ^ 2088804071))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-16409748 ^ -16398008));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2127345908 ^ -2127300474));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1525824934 ^ -1525708159));
                });

            // ConfigurationState has a primitive string collection, scalar columns and a unique
            // index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-860262176 - 18120902 ^ -856557762))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550399532 - -1738001935 ^ 1215344307));

                    // PrimitiveCollection maps a collection of strings to one column of this table
                    // rather than to a separate table; EF Core serializes all elements into that
                    // single column.
                    b.PrimitiveCollection<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1436112255 ^ -1436108683))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1212898672 ^ -1213004611));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1767812239 ^ -1767825866))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1027273977 - -298936368 ^ 1361911037));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1811085592 - -1403871076 ^ -413934943))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2085590464 ^ 2085605298));

                    // The only required string in this entity; the later string is optional.
                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-491568296 ^ -491619245))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-840712506 ^ -840821489));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1126076310 - 1690220808 ^ -1979302122))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1044493080 - 430279575 ^ 614707267));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(320000417 - 782136790 ^ 819730015));

                    // A unique single-column index on ConfigurationState, so two rows cannot share
                    // that value.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(1302814164 - 2141626161 ^ -860692759) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(243310646 ^ 243310112))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1916814260 ^ -1916899141));
                });

            // EncryptionKey has one required string and two optional ones beside the key, and no
            // index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1052307623 - -1829602903 ^ -809338735))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2110341221 ^ 2110338813));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1571843440 - -1477725142 ^ 2014211725))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1544147244 - -851776562 ^ -844478646));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(697489081 ^ 697514403))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312928870 ^ 312874688));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-288717966 - 606194519 ^ -785824501))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1168162122 ^ 1168154724));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(93837735 - -1218485723 ^ 1974780166));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1982681678 ^ 1982707526));
                });

            // Icon has one required string and a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(889374817 - 2102829966 ^ -1226716804))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1785750817 ^ -1785725712));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(178181281 ^ 178141436))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1772354214 ^ 1772418693));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1665884339 - -852708737 ^ -813631611));

                    // A unique index, so a duplicate insert fails at SaveChanges with a database
                    // error.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(624302013 - 1605724296 ^ -984363402) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1684309197 - 1026126250 ^ 913616525))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1337849545 - 1582481037 ^ -301567296));
                });

            // Process has one required string and one optional string.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1103448813 - -2103280459 ^ -1206721602))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1882474095 ^ 1882454029));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(34279499 ^ 34256322))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1927268919 ^ -1927169059));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1223721619 ^ -1223702134))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1372060149 ^ -1372008939));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1729321626 ^ -1729325163));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-205043752 ^ -204984343));
                });

            // Token has the most optional columns here: an int, two longs and six strings, none of
            // which is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1506300559 ^ -1506291492))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-694262024 ^ -694270150));

                    // A non-nullable int with no default: an unset value is saved as 0.
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(666659052 - 8562457 ^ -195927679))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(905167640 - 90191033 ^ 893505630));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(414861598 - 502967230 ^ -555445420))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(995797175 ^ 995838047));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1630212635 ^ -1630256466))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2111925664 ^ 2111991829));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1741673414 - 935914323 ^ 483338753))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(938276311 - -195991387 ^ 25455879));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1271106109 - 1706811399 ^ -537084045))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(735948098 - 70851904 ^ 819085205));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-781622825 - 981027466 ^ -1801580954))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-566955842 ^ -566950232));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1032793384 - 114986076 ^ -971286539))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-602436235 ^ -602409232));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-256389710 ^ -256479665))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(681750645 ^ 681800093));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-6929422 - 1274865102 ^ -1534241445))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1231711370 - 1747531854 ^ -566140291));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2113664564 - 391066148 ^ 955250986));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-655807542 - -305691565 ^ -360115024));
                });

            // OgnivoNotification has two required strings and a non-unique index. Its second
            // builder call below goes to ConfigureOgnivoNotificationRelations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(606966352 - -1500917139 ^ -553218391))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2009077603 ^ -2009028141));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2131651337 - -221692166 ^ 354258691))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1043550608 ^ 1043585952));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1989281929 - 2044360370 ^ 919963646))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1410065727 - 1958803366 ^ 609452361));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-958027347 - 269454262 ^ 1982929889));

                    // Without IsUnique, several notifications may share the indexed value.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1414724355 - 589095534 ^ 829007925) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(2047279355 ^ 2047274811));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1277707467 - 842354783 ^ -1732111095));
                });

            // OgnivoPismoKwota has two required strings, one optional string and a non-unique
            // index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1113632216 ^ 1113649862))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1031792020 ^ 1031755256));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1221181616 ^ 1221149712))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1758726114 ^ -1758667658));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2001545042 ^ 2001573453))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957894091 ^ 1957846623));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1493362444 ^ 1493389650))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(81376529 ^ 81315654));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1974139783 ^ 1974107095));

                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-948381249 ^ -948370677) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(275819314 - 187070139 ^ 1513956226));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1291029370 ^ -1291004965));
                });

            // OgnivoRachunekBankowy has a nullable decimal and a required string.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(262135725 ^ 262166626))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(282299045 ^ 282266569));

                    // decimal? allows a row with no amount at all, which is distinct from an
                    // amount of 0.
                    b.Property<decimal?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(57711535 ^ 57745502))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411422149 ^ -411519086));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184439166 ^ 1184508596))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-125217431 ^ -125264884));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2121740618 ^ 2121739740));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925741704 ^ -925697105));
                });

            // OgnivoRachunekBankowyDluznika has two chars, an int, a required string and a
            // non-unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1099693504 ^ 1099663622))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2141315062 - -2079130534 ^ 1752440003));

                    // Both chars are non-nullable, so each row always holds a character, '\0' if
                    // unset.
                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1710368925 - -511352265 ^ 1448851803))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(693494899 ^ 693508227));

                    b.Property<char>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-128524192 ^ -128557630))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1137005217 ^ -1136676083));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1559923565 - 1820502599 ^ -326586178))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1649138141 ^ 1649156551));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-826756265 - -852541106 ^ -455383303))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-761699826 - 1481421835 ^ -819064851));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845542958 - -1017225732 ^ 176902398));

                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(892710950 - 2094463192 ^ -1396339889) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-31300108 - -391235072 ^ 368053588));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(937046716 - 979296529 ^ 101211253));
                });

            // OgnivoResponse has a long, a required string, an int and a non-unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-321156587 - -103704629 ^ -224126780))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-769799231 ^ -769785451));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1495508133 - 1215570159 ^ 300147313))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-193803679 - -1340164121 ^ -1137656438));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1227417071 ^ 1227438186))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-665806409 ^ -665764733));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(815770627 ^ 815721643))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1186003385 - -1369034833 ^ -184063720));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2130710065 ^ -2130716590));

                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(2047713106 ^ 2047744770) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1158115576 - 1885869918 ^ -909752433));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2116389380 - -1855803071 ^ -301447999));
                });

            // OgnivoSprawdzoneOdpowiedzi stores a bool and a set of int columns under an int key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    // This is the only property in the method with no HasColumnType, so its column
                    // type comes from the provider's default int mapping. Being
                    // ValueGeneratedOnAdd, its value is produced on insert.
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-727593325 - 954368013 ^ 813561748))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(704598631 - -761523115 ^ 738283166))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(461542604 ^ 461542838));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-441576992 - 1728781332 ^ -1331821418))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1320079568 ^ -1320103061));

                    // A non-nullable bool: an unset value is saved as false.
                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(706929554 - -208139879 ^ 502460482))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1847407190 - -1050895016 ^ -816203668));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(555259067 - -1879727005 ^ -1321315267))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1215109978 ^ -1215072665));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1395231147 ^ 1395226195))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2119267091 ^ -2119272531));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(578402683 ^ 578399008))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(251946490 ^ 251942313));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1961264536 - -2112119937 ^ 231195480))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-22794324 ^ -22781495));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-630791456 - -1872546662 ^ 1283183494))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1989501721 - -1478519002 ^ -511103305));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639123332 ^ 1639125526));

                    // A non-unique index on one of the int columns.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-365508239 - -670610578 ^ 337499957) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1488115155 - -645434132 ^ 1113728432));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1639842530 ^ 1639848368));
                });

            // OgnivoWyslanePismo has two required strings and a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2057893553 ^ 2057818222))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1831739947 ^ 1831713143));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1196617769 ^ 1196533599))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(116429348 ^ 116457400));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1243147705 - 781022971 ^ 586898426))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2140184862 ^ 2140242669));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1087982629 ^ 1088033061));

                    // Uniqueness on one column, so a second row with the same value is rejected.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(1471405841 ^ 1471476210) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(1824651228 ^ 1824618349))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(504828296 - 1350309349 ^ -896244781));
                });

            // OgnivoWyslanePismoDluznik has three required strings and no index of its own.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1163055876 ^ -1163007283))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(444536798 ^ 444546072));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-958028871 ^ -958067451))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1056396133 - 503524202 ^ 553970373));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(627229970 ^ 627219270))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-972363102 ^ -972404106));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(726080097 - 79172092 ^ -1897388649))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(269683193 - 1079422027 ^ -855481314));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(593213690 - -5661169 ^ 1291884877));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-635075665 - 100932251 ^ -1935332341));
                });

            // OgnivoWyslanePismoTresc has a primitive string collection, a required string and a
            // non-unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(664730932 - -292220343 ^ 361023601))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1866424137 ^ 1866436177));

                    // As in ConfigurationState, the collection is stored in a single column of
                    // this table rather than in rows of another table.
                    b.PrimitiveCollection<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1934224275 ^ -1934247451))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2014792677 ^ 2014721096));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1530529305 ^ -1530477429))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2121545612 ^ -2121438562));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-724438305 - -1287911067 ^ 1093754000));

                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1860666496 ^ -1860640444) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(479972785 - -110795458 ^ 561814417));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-680705524 - 1159399915 ^ 689539929));
                });

            // OgnivoZajetyRachunek has two required strings and no index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1240631904 ^ 1240576501))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1274090882 ^ 1274009745));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1812692203 ^ 1812653820))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(437439385 ^ 437493438));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1454009686 ^ 1454097856))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1811632189 - 2059750138 ^ 1573622068));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-394877961 ^ -394862775));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1032455666 - -852233892 ^ -1414841232));
                });

            // PocztaPolska.Przesylka has two required strings. Its second builder call below goes
            // to ConfigurePocztaPolskaPrzesylkaRelations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-938190062 ^ -938143559))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(54690385 - 1563699349 ^ 1607368765));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1780943960 - -1374855768 ^ -1814373442))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1818538298 ^ 1818450821));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1863700598 ^ 1863753422))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1818563433 - 128234296 ^ 1741910831));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1740660917 ^ 1740624662));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(155683865 ^ 155554054));
                });

            // PrzesylkaPismo has a non-nullable int and two required strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(570460402 ^ 570484490))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1840270795 - 938097868 ^ 1182800904));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-219148446 ^ -219130382))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1828777791 - -1952599873 ^ -196120146));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1791320995 - 1701009582 ^ -110500738))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-523429322 - -60648638 ^ -463220166));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-358181051 ^ -358247996))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1564293762 ^ -1564338762));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2064549053 - 1566343462 ^ -1396655775));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175965755 - -342601738 ^ -878839288));
                });

            // PrzesylkaZdarzenia has a long, a DateTime, a required string and a three-column
            // unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
            {
                b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(770528508 ^ 770594463))
                        .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-129681055 ^ -129631966));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-765656055 ^ -765742030))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-489821575 ^ -489752484));

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1069624262 - -1777584451 ^ 1420445591))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-936244933 ^ -936274566));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(516669195 - -1819672623 ^ 839404403))
                        .IsRequired()
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-575074335 - -2139395074 ^ 1715530088));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1579230498 ^ -1579232285));

                    // A three-column unique index: a row is rejected only when all three values
                    // match an existing row.
                    b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1190055172 - 1923913668 ^ -1666550013), z2jc63fLkugS1X8Q9N.tE1kD1vbB(605255017 - 577842740 ^ 67083333), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-128122320 ^ -128127524) }, z2jc63fLkugS1X8Q9N.tE1kD1vbB(-357644967 ^ -357650922))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(524201187 ^ 524207771));
                });

            // From here on, each entity's builder action is a method group instead of an inline
            // lambda. Entity invokes it the same way, with the EntityTypeBuilder for that name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", ConfigurePocztaPolskaRodzajeZdarzenPrzesylki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", ConfigureSharedConfiguration);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", ConfigureSharedCustomData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", ConfigureSharedThirdPartyIdentifier);
            // SmartSMS and SmartSMS2 entities are registered separately. Classes in the two
            // namespaces are distinct entity types even where their roles look alike.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureSmartSmsHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureSmartSmsNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", ConfigureSmartSmsObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureSmartSmsOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureSmartSmsOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureSmartSmsRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", ConfigureSmartSmsSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureSmartSmsUczestnik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", ConfigureSmartSms2Case);
            // The string differs from KRZ.Debtor only in the namespace, which is enough for EF to
            // keep two separate entity types and tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2Debtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureSmartSms2EmailAddress);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", ConfigureSmartSms2HandledDate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureSmartSms2Installment);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureSmartSms2Message);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureSmartSms2MonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigureSmartSms2PhoneNumber);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureSmartSms2UnmonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ConfigureZusillaPliki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunek);
            // This is the last first-time registration. Every entity named in the next block has
            // already been added by this point.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznik);

            // Calling Entity again with a name already used returns the builder for the existing
            // entity type rather than creating a new one, so each ...Relations method adds to an
            // entity declared above. Running this round after all registrations means every entity
            // the methods can name already exists in the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", ConfigureCommonDataAverageSalaryRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureHistoryExtColumnRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureHistoryRecordInsertRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureHistoryRecordUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureHistoryValueUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureKrzAnnouncementRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureKrzAnnouncementSubcategoryRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotificationRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", ConfigureOgnivoPismoKwotaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznikaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponseRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTrescRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunekRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePocztaPolskaPrzesylkaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePocztaPolskaPrzesylkaZdarzeniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureSmartSmsHistoriaWiadomosciRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureSmartSmsNumerTelefonuRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureSmartSmsOkresMonitorowaniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureSmartSmsOkresPozaMonitorowaniemRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureSmartSmsRataRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureSmartSmsUczestnikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2DebtorRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureSmartSms2EmailAddressRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureSmartSms2InstallmentRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureSmartSms2MessageRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureSmartSms2MonitoringPeriodRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigureSmartSms2PhoneNumberRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureSmartSms2UnmonitoringPeriodRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedzRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajacaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedziaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunekRelations);
            // Only entities listed in this round get a second builder call. Others, such as
            // KRZ.Debtor and Launcher.Token, are configured only by their first call.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznikRelations);
            }
        }
    }
}
