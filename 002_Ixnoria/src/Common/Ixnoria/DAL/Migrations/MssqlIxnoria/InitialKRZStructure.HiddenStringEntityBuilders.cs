/*
 * Describes two table mappings for the Entity Framework Core model that goes with the
 * InitialKRZStructure migration, and seeds the second table with fixed rows. Each method receives
 * an untyped EntityTypeBuilder and configures properties, store column types, the key, an optional
 * index and the table and schema through string names. Every name and type string comes from a
 * call to tE1kD1vbB with a constant integer expression, so each call site fixes which string is
 * used. Neither method touches fields or shared state, so their order of execution doesn't change
 * the model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class InitialKRZStructure : Migration
    {
        private sealed partial class ok
        {
            /// <summary>
            /// Maps an entity with seven properties: two Guids, two DateTimes, a short and two
            /// strings. It sets a single-property primary key and one non-unique index, then binds
            /// the entity to a table inside a named schema. Each Property&lt;T&gt; call both
            /// declares the CLR type and returns a typed builder, so the chained
            /// HasColumnType&lt;T&gt; keeps the same T and the column's store type is fixed
            /// explicitly rather than inferred from the CLR type.
            /// </summary>
            internal void BuildFirstEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks this Guid as filled in when a row is inserted, so code
                // adding rows need not set it. The explicit column type pins the SQL Server type,
                // and any later change to it shows up as an altered column in the next migration
                // diff.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719)).ValueGeneratedOnAdd().HasColumnType<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312147592));
                // This is the only DateTime here whose column name is set separately from its
                // property name. LINQ queries use the property name, while the generated SQL and
                // any raw SQL must use the column name.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193524473)).HasColumnName<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336420927)).HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310441));
                // This second DateTime keeps its property name as the column name, because there
                // is no HasColumnName call. Unlike the first Guid, it has no value-generation
                // setting, so whatever the application assigns is stored.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338640066)).HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624469606));
                // Declaring this property as short limits its values to -32768 through 32767. A
                // mismatched store type in HasColumnType would only surface when the database
                // reads or writes the column.
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156736898)).HasColumnType<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(592037941 ^ 591979773));
                // Unlike the Guid above, this one has no ValueGeneratedOnAdd, so the value the
                // caller sets on insert is stored unchanged.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615593224)).HasColumnType<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559664));
                // Neither string property calls IsRequired, so both columns are created as
                // nullable. Their lengths and encoding depend entirely on the store type passed to
                // HasColumnType, not on EF defaults.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114657216)).HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974287402));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333125261)).HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426106784));
                // The key array holds a single name, so the primary key covers exactly one
                // property. Any name passed here has to resolve to a property the entity actually
                // has for the key to map to a real column.
                b.HasKey(new string[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515102116)
                });
                // There is no IsUnique call, so this index speeds lookups on one column without
                // rejecting duplicate values in it.
                b.HasIndex(new string[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1123189898 ^ 1123265568)
                });
                // The two-argument ToTable overload takes the table name first and the schema
                // second. Both must match what the migration's Up step creates, or queries will
                // target a table that doesn't exist.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156427027), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234594806));
            }

            /// <summary>
            /// Maps a lookup-style entity: a short identity key, a renamed DateTime column, two
            /// required strings and a bool. It places the table in a schema and seeds 47 fixed rows
            /// through HasData. The seeding ties data to the model, so editing or removing a row
            /// here makes the next migration emit update or delete statements for it.
            /// </summary>
            internal void BuildSecondEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd, together with the IdentityColumn value-generation
                // annotation, has SQL Server fill this key through an IDENTITY column. Because the
                // key is a short, no more than 32767 positive identifiers can ever be issued. The
                // seeded rows below still give their Id values explicitly, which EF Core requires
                // for HasData even on identity keys.
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937154557)).ValueGeneratedOnAdd().HasColumnType<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567643250)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785140207), SqlServerValueGenerationStrategy.IdentityColumn);
                // As in the first entity, the property and column names differ here. Every seeded
                // row sets this property through the anonymous member CreatedAt.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755021264)).HasColumnName<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907830429)).HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632706177));
                // IsRequired makes the column NOT NULL. Each seeded row supplies both this string
                // and the next one, through the members Code and Name, so the seed insert
                // satisfies the constraint.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120295)).IsRequired().HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995523349 ^ 1995499875));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988297633)).IsRequired().HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369754467));
                // The bool is stored in the store type named by HasColumnType. Seeded rows set it
                // through the IsActive member, which is true for 23 of the 47 rows and false for
                // the other 24.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786941925)).HasColumnType<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010855681));
                // The key name array has one element, giving a single-column primary key. The seed
                // rows' Id values 1 through 47 must therefore be distinct, and they are, with no
                // gaps.
                b.HasKey(new string[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070880348)
                });
                // The table name and schema are produced by the same method as every other string.
                // Because the table is seeded, moving it to another table or schema also moves its
                // seed rows in a later migration.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577269561), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50823191));
                // Each anonymous object's member names (Id, CreatedAt, Code, Name, IsActive) must
                // match the entity's property names for EF Core to map the seed values; a
                // misspelled member makes model building fail. Every row uses the same CreatedAt
                // value, with DateTimeKind.Utc, so all seeded timestamps are identical and marked
                // as UTC. For the identity key, EF Core brackets these inserts with
                // IDENTITY_INSERT. Since ids run to 47, SQL Server's next generated id is 48, and
                // any row added here later should use 48 or above so it doesn't clash with rows
                // the application has already inserted.
                b.HasData(new object[]
                {
                    new { Id = (short)1, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180773312), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969061537), IsActive = true },
                    new { Id = (short)2, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114662180), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511199938), IsActive = false },
                    new { Id = (short)3, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156422939), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041088044), IsActive = false },
                    new { Id = (short)4, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156731506), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803876970), IsActive = false },
                    new { Id = (short)5, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929233160), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-472472697 ^ -472400919), IsActive = false },
                    new { Id = (short)6, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1695640817 ^ -1695577141), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11619088), IsActive = false },
                    new { Id = (short)7, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842874231), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929232996), IsActive = false },
                    new { Id = (short)8, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876487391), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516079296), IsActive = false },
                    new { Id = (short)9, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516078940), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542207273), IsActive = false },
                    new { Id = (short)10, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201793010), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281679518), IsActive = false },
                    new { Id = (short)11, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143270819), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312101190), IsActive = false },
                    new { Id = (short)12, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565198753), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110748746), IsActive = true },
                    new { Id = (short)13, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481833714), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803876744), IsActive = true },
                    new { Id = (short)14, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443292566), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450069389), IsActive = true },
                    new { Id = (short)15, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286366178), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110749328), IsActive = true },
                    new { Id = (short)16, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912694519), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336416987), IsActive = false },
                    new { Id = (short)17, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50827771), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785050235), IsActive = false },
                    new { Id = (short)18, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11620044), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033637960), IsActive = false },
                    new { Id = (short)19, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995523349 ^ 1995462735), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314521320), IsActive = true },
                    new { Id = (short)20, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440162643), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145964969), IsActive = true },
                    new { Id = (short)21, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46756419), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263728630), IsActive = false },
                    new { Id = (short)22, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785175722), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541952360), IsActive = false },
                    new { Id = (short)23, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511200882), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426071290), IsActive = true },
                    new { Id = (short)24, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891590663), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912692875), IsActive = false },
                    new { Id = (short)25, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785183249), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373789219), IsActive = false },
                    new { Id = (short)26, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833075984), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162407935), IsActive = true },
                    new { Id = (short)27, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694095340), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411323772), IsActive = true },
                    new { Id = (short)28, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314525882), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2124147662 ^ -2124080286), IsActive = true },
                    new { Id = (short)29, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214976770), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271226481), IsActive = true },
                    new { Id = (short)30, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567652164), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801127010), IsActive = true },
                    new { Id = (short)31, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929231326), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262701761), IsActive = true },
                    new { Id = (short)32, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114661776), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130825119), IsActive = false },
                    new { Id = (short)33, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314524348), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756342057), IsActive = false },
                    new { Id = (short)34, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048021042), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201794304), IsActive = true },
                    new { Id = (short)35, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046152040), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-605356976 ^ -605295036), IsActive = true },
                    new { Id = (short)36, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469192), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151868281), IsActive = true },
                    new { Id = (short)37, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542205195), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905605468), IsActive = false },
                    new { Id = (short)38, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130825333), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36889887), IsActive = false },
                    new { Id = (short)39, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648688122), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456895445), IsActive = true },
                    new { Id = (short)40, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251330918), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767356816), IsActive = true },
                    new { Id = (short)41, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648688324), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714320803), IsActive = true },
                    new { Id = (short)42, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929232150), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151868135), IsActive = false },
                    new { Id = (short)43, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682357559), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450071359), IsActive = true },
                    new { Id = (short)44, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575452445), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265149304), IsActive = false },
                    new { Id = (short)45, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234600834), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041088664), IsActive = true },
                    new { Id = (short)46, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929232656), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973097473), IsActive = false },
                    new { Id = (short)47, CreatedAt = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010883781), Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426070286), IsActive = true }
                });
            }
        }
    }
}
