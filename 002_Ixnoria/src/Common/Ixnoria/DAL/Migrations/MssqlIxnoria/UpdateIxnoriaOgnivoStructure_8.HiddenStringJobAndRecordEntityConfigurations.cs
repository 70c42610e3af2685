/*
 * Declares two SQL Server table mappings in this partial Migration class. The first has a smallint
 * identity key, four more columns and 47 fixed seed rows. The second has an int identity key and
 * four more columns, with no seed rows. Each method takes a non-generic EntityTypeBuilder and
 * works in the same order: it declares properties by CLR type and string name, sets column types
 * and names, names the primary key, and then maps to a table and schema. Every name is a string
 * returned by SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for an integer argument. The two
 * methods share no state, so they can run in either order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <summary>
        /// Because the builder is non-generic, there is no entity class to read properties from.
        /// Each column is declared by a string name, and the generic argument of Property&lt;T&gt;
        /// alone fixes its CLR type. That type must match the seed values passed to HasData below.
        /// The method is private static, so only code in this partial class can call it. It changes
        /// nothing but the builder it receives.
        /// </summary>
        private static void ConfigureJobEntity(EntityTypeBuilder b)
        {
            // This is the smallint key column. ValueGeneratedOnAdd, together with the
            // IdentityColumn strategy annotation, makes SQL Server create it as an IDENTITY
            // column, so rows inserted without a key get one from the database. Its CLR type is
            // short, so values stop at 32767. Some integer arguments in this file are wrapped in
            // unchecked. That lets constant arithmetic that leaves the int range compile as a
            // wrapped value instead of failing at compile time.
            b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421208798)).ValueGeneratedOnAdd().HasColumnType<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577266787)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333160389), SqlServerValueGenerationStrategy.IdentityColumn);
            // This DateTime column gets a column name through HasColumnName, separate from its
            // property name. Code and the seed objects below refer to it by property name, while
            // the table uses the column name. Changing either one therefore changes a different
            // side of the mapping. DateTime is a non-nullable value type, so the column is NOT
            // NULL without IsRequired.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426065420)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333126101)).HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511239654));
            // IsRequired makes this string column NOT NULL. Without it, a string property is
            // optional and its column would allow nulls. Every seed row below supplies a string
            // for each of its two string members, which satisfies the constraint.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114668924)).IsRequired().HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785141665));
            // This is the second required string column, with its own column type. If IsRequired
            // were removed here or on the previous property, a later model diff would produce an
            // AlterColumn that makes the column nullable. Existing data would not need to change
            // for that.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156420819)).IsRequired().HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124040124));
            // bool is a non-nullable value type, so this column is NOT NULL by default. The seed
            // rows set it explicitly to true or false for every row, so no database default is
            // needed for them.
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185962286)).HasColumnType<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472445289));

            // Passing one name to HasKey creates a single-column primary key. HasData identifies
            // seed rows by this key. Each seed row must therefore have a distinct, non-default key
            // value, which the Ids 1 through 47 below provide. A later migration matches rows to
            // the previous snapshot by this key as well.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460105));

            // This two-argument ToTable overload takes the table name and then the schema name.
            // The table is created in that schema, so the schema has to exist when the table is
            // created. Renaming either string changes where every seed row below is inserted.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932189808), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120363));

            // Seeds 47 rows with Ids 1 to 47 as anonymous objects. Their member names must match
            // the property names, and each Id is cast to short because EF rejects seed values
            // whose type differs from the property type. The keys are given explicitly even though
            // the column is IDENTITY, so SQL Server inserts are run with IDENTITY_INSERT on. After
            // that, the next generated Id is 48. All rows share one UTC DeletionDate. Later model
            // diffs compare rows by Id: an edited value yields UpdateData, a removed row yields
            // DeleteData, and a changed Id yields a delete plus an insert.
            b.HasData(
                new
                {
                    Id = (short)1,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110744730),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786941881),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)2,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312100220),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988303371),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)3,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15774961),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60468632),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)4,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745294899),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515097252),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)5,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891925746),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755015748),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)6,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286367086),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250094517),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)7,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450070207),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285320737),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)8,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106172670),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185964728),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)9,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729081787),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443293120),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)10,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1661301909 + -1707991268 ^ -46757569),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49072151),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)11,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88129830),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59429788),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)12,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251333820),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694091146),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)13,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502125933),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876486843),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)14,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755016764),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961127),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)15,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988301299),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037650748),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)16,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745293955),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731953078),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)17,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473905886),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648686128),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)18,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382072492),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785186559),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)19,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605298422),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312102834),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)20,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587906503),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022865837),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)21,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745294385),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515096734),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)22,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624493008),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058437628),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)23,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577262507),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965033292),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)24,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745292435),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517441242),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)25,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340566216),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849181453),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)26,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473910434),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844561757),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)27,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796074574),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382068034),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)28,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106169950),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50823797),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)29,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515100968),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162407655),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)30,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156737414),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849181401),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)31,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338693764),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193517447),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)32,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750241773),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988304037),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)33,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786946273),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123259866),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)34,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925837953),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185962646),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)35,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517440026),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022863875),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)36,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694092468),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214974290),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)37,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823088268),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201794824),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)38,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785174908),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801127780),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)39,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876488825),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785052125),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)40,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591977367),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49070397),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)41,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46655217),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11618252),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)42,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 787005),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605296634),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)43,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632745119),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79705198),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)44,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022863607),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60468876),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)45,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969055107),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116266692),
                    CanLaunch = true
                },
                new
                {
                    Id = (short)46,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965029918),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338695258),
                    CanLaunch = false
                },
                new
                {
                    Id = (short)47,
                    DeletionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    JobExecutionStatusName = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185966530),
                    Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110748704),
                    CanLaunch = true
                });
        }

        /// <summary>
        /// Follows the same builder pattern as the method above, with an int key and no HasData
        /// call. Migrations built from this configuration therefore add no rows to this table. Two
        /// of its string properties have explicit column names, while the DateTime and bool
        /// properties keep names taken by convention from the property names. As a private static
        /// method, it depends only on the builder passed in.
        /// </summary>
        private static void ConfigureRecordEntity(EntityTypeBuilder b)
        {
            // This is the int key column. ValueGeneratedOnAdd and the IdentityColumn strategy
            // annotation make SQL Server generate it as IDENTITY, starting from the default seed
            // and increment because no custom values are set. Its int type allows values up to
            // 2,147,483,647, compared with 32767 for the smallint key above. EF leaves the column
            // out of inserts when the key has its default value of zero.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969060825)).ValueGeneratedOnAdd().HasColumnType<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130870887)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988339587), SqlServerValueGenerationStrategy.IdentityColumn);
            // This required string property has a separate column name. EF queries and change
            // tracking use the property name, and the SQL they generate uses the column name. A
            // change to either one in a later model shows up as a column rename or a property
            // remap in the next migration, not as a new column. IsRequired makes the column NOT
            // NULL.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450034311)).IsRequired().HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541876622)).HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729038335));
            // This is the second required string with an explicit column name, so the same split
            // between property name and column name applies. Its column type comes from a separate
            // lookup, so it can differ from the type of the previous string column even though
            // both are string in code.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925716573)).IsRequired().HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731879616)).HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973140001));
            // No HasColumnName is called, so by convention the column takes the property's own
            // name. The CLR type is DateTime, a non-nullable value type, so the column is NOT
            // NULL. Inserts that omit it send default(DateTime) unless code sets a value.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731956888)).HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235645));
            // bool maps to a NOT NULL column because the CLR type cannot be null. Rows inserted
            // through EF without setting it store false, the CLR default, since no database
            // default is configured here.
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912698439)).HasColumnType<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411365010));

            // Makes a single-column primary key from the named property. With no seed data, the
            // key here only gives rows their identity for tracking, updates and deletes, and makes
            // SQL Server create the primary key constraint on that column.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841));

            // Maps this entity to a table and schema through the two-argument ToTable overload.
            // Moving it to another schema in a later model produces a schema transfer operation,
            // not a drop and create. Renaming the table produces a RenameTable operation.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767362118), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143181813));
        }
    }
}
