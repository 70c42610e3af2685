/*
 * Describes two PostgreSQL tables for Entity Framework Core through Npgsql, inside a migration
 * class bound to NpgsqlIxnoriaContext. A private helper class has two methods. Each takes a
 * non-generic EntityTypeBuilder and declares properties by name: one sets up a table keyed by a
 * short value and seeds it with 47 fixed rows, and the other sets up a table keyed by an int with
 * no data. Every property, column, column type, table, schema and annotation name comes from a
 * call to tE1kD1vbB with a constant integer expression, not from a literal. The helper holds no
 * state, and neither method depends on the other having run.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <summary>
        /// The class declares no fields, so the Serializable mark carries no data. Both methods
        /// work only through the builder passed to them, so one instance can configure any number
        /// of builders.
        /// </summary>
        [global::System.Serializable]
        private sealed class ModelConfiguration
        {
            /// <summary>
            /// Because the builder is non-generic, each property's CLR type is given as the generic
            /// argument of Property&lt;T&gt;, and its database type is given separately through
            /// HasColumnType. The steps run in order: five properties, then the key, the table, and
            /// last the seed rows. Each seed row is a jn built from a short, a DateTime, two
            /// strings and a bool, which match the CLR types of the five properties declared here.
            /// </summary>
            internal void ConfigureSeededEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd tells EF that the database may supply this short value on
                // insert. HasColumnType returns the property builder, so HasAnnotation can chain
                // onto it. The annotation carries
                // NpgsqlValueGenerationStrategy.IdentityByDefaultColumn, Npgsql's by-default
                // identity strategy. Under a by-default identity, PostgreSQL still accepts
                // explicit values, and the seed rows below supply the short values 1 to 47
                // themselves.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070880348)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440158263)).HasAnnotation(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421089040), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // HasColumnName runs first and returns the property builder, which then receives
                // HasColumnType, so this column's name is set explicitly instead of following
                // convention. The unchecked wrapper matters here: one of the constant sums in the
                // arguments falls below int.MinValue, which would be a compile error in a checked
                // constant context.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(unchecked(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163668851)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116260788))), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731936206));
                // IsRequired(true) makes the column NOT NULL. Every seed row must therefore give a
                // non-null value in this string position, or inserting the seed data fails.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481829116)).IsRequired(true), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49050751));
                // This second string property is also declared required. Its column name is not
                // set, so it comes from EF's conventions for the property name. Only the column
                // type is given.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949125420)).IsRequired(true), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369752035));
                // There is no IsRequired call, but bool is a non-nullable value type, so EF
                // already treats the property as required and maps it to a NOT NULL column.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632747565)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610547958));
                // The key is a single property, named through a one-element array. HasData needs a
                // value for this key in every seeded row. EF matches seed rows by key when it
                // compares models for the next migration: changing a row's key shows up as a
                // delete plus an insert, while changing its other values shows up as an update.
                b.HasKey(new string[1] { global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184281178) });
                // This ToTable overload takes both a table name and a schema. A change to either
                // one is picked up as a table rename or move in a later migration.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577269561), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949125636));
                // HasData runs last so that the key and properties it fills are already declared.
                // The 47 rows take the short values 1 through 47 with no gaps, all well within
                // short range. Every row uses the same constant UTC DateTime, built from literals
                // rather than read from the clock, so the seed data stays identical each time the
                // model is built. A clock value would make EF see changed data in every new
                // migration. The bool position is true in 23 rows and false in 24. The unchecked
                // wrapper affects only the constant arithmetic inside the name arguments.
                b.HasData(unchecked(new object[]
                {
                    new jn<short, global::System.DateTime, string, string, bool>(1, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803612868), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60470296), true),
                    new jn<short, global::System.DateTime, string, string, bool>(2, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929232624), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695578945), false),
                    new jn<short, global::System.DateTime, string, string, bool>(3, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907829095), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263726132), false),
                    new jn<short, global::System.DateTime, string, string, bool>(4, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124084164), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988302247), false),
                    new jn<short, global::System.DateTime, string, string, bool>(5, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010883151), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046153476), false),
                    new jn<short, global::System.DateTime, string, string, bool>(6, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010883285), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185964998), false),
                    new jn<short, global::System.DateTime, string, string, bool>(7, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015645570), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36892453), false),
                    new jn<short, global::System.DateTime, string, string, bool>(8, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610592826), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145966013), false),
                    new jn<short, global::System.DateTime, string, string, bool>(9, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066167344), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472401465), false),
                    new jn<short, global::System.DateTime, string, string, bool>(10, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823086176), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286366516), false),
                    new jn<short, global::System.DateTime, string, string, bool>(11, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796079916), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965033416), false),
                    new jn<short, global::System.DateTime, string, string, bool>(12, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575455105), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010883743), true),
                    new jn<short, global::System.DateTime, string, string, bool>(13, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542207133), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729081463), true),
                    new jn<short, global::System.DateTime, string, string, bool>(14, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411328408), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473905704), true),
                    new jn<short, global::System.DateTime, string, string, bool>(15, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849182367), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50827633), true),
                    new jn<short, global::System.DateTime, string, string, bool>(16, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961009), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876488585), false),
                    new jn<short, global::System.DateTime, string, string, bool>(17, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465824136), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456893555), false),
                    new jn<short, global::System.DateTime, string, string, bool>(18, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937160181), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995462717), false),
                    new jn<short, global::System.DateTime, string, string, bool>(19, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587906353), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946051960), true),
                    new jn<short, global::System.DateTime, string, string, bool>(20, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46657371), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426069588), true),
                    new jn<short, global::System.DateTime, string, string, bool>(21, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587906663), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755017232), false),
                    new jn<short, global::System.DateTime, string, string, bool>(22, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891927438), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472402765), false),
                    new jn<short, global::System.DateTime, string, string, bool>(23, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033639520), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481833494), true),
                    new jn<short, global::System.DateTime, string, string, bool>(24, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796080656), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695578675), false),
                    new jn<short, global::System.DateTime, string, string, bool>(25, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801127338), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312099584), false),
                    new jn<short, global::System.DateTime, string, string, bool>(26, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49077291), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037654496), true),
                    new jn<short, global::System.DateTime, string, string, bool>(27, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456898165), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151862347), true),
                    new jn<short, global::System.DateTime, string, string, bool>(28, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473910586), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156737328), true),
                    new jn<short, global::System.DateTime, string, string, bool>(29, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271226433), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969595), true),
                    new jn<short, global::System.DateTime, string, string, bool>(30, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949125324), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887615992), true),
                    new jn<short, global::System.DateTime, string, string, bool>(31, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46654079), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803611138), true),
                    new jn<short, global::System.DateTime, string, string, bool>(32, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143272251), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632744203), false),
                    new jn<short, global::System.DateTime, string, string, bool>(33, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465822822), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123259866), false),
                    new jn<short, global::System.DateTime, string, string, bool>(34, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925837953), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502123289), true),
                    new jn<short, global::System.DateTime, string, string, bool>(35, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426069484), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106175348), true),
                    new jn<short, global::System.DateTime, string, string, bool>(36, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180779562), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015646544), true),
                    new jn<short, global::System.DateTime, string, string, bool>(37, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163670259), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46653583), false),
                    new jn<short, global::System.DateTime, string, string, bool>(38, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156729996), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761271395), false),
                    new jn<short, global::System.DateTime, string, string, bool>(39, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271223525), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033641516), true),
                    new jn<short, global::System.DateTime, string, string, bool>(40, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15773825), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961787), true),
                    new jn<short, global::System.DateTime, string, string, bool>(41, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515094202), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369731841), true),
                    new jn<short, global::System.DateTime, string, string, bool>(42, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066164802), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116266954), false),
                    new jn<short, global::System.DateTime, string, string, bool>(43, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803876092), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729085203), true),
                    new jn<short, global::System.DateTime, string, string, bool>(44, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242909608), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156422193), false),
                    new jn<short, global::System.DateTime, string, string, bool>(45, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281683270), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1661301909 + -1707991268 ^ -46758167), true),
                    new jn<short, global::System.DateTime, string, string, bool>(46, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973097489), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988303853), false),
                    new jn<short, global::System.DateTime, string, string, bool>(47, new global::System.DateTime(2022, 11, 16, 0, 0, 0, 0, kind: global::System.DateTimeKind.Utc), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419343900), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988301663), true)
                }));
            }

            /// <summary>
            /// Configures a second entity with the same pattern as the seeded one: an int key, two
            /// required strings that both get explicit column names, a DateTime, a bool, a
            /// single-property key and a table with a schema. It has no HasData, so migrations
            /// create this table empty.
            /// </summary>
            internal void ConfigureEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The int key is marked ValueGeneratedOnAdd and is annotated with
                // IdentityByDefaultColumn, like the short key above. No explicit values are
                // supplied here, so new rows take their numbers from the database's identity. The
                // int type widens the range compared with the short-keyed table.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123258262)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995467171)).HasAnnotation(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842995391), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // IsRequired(true) is applied before HasColumnName, and HasColumnName before
                // HasColumnType. Each call returns the same property builder, so this order only
                // shapes the nesting and does not change the outcome. The result is a NOT NULL
                // string column with an explicit name and type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891504523)).IsRequired(true), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925716517)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682313035));
                // This is the second required string, set up the same way with its own explicit
                // column name and type. The unchecked wrapper is needed because one constant sum
                // in its name argument goes past int range.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116173878)).IsRequired(true), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143179667)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382029134));
                // The DateTime property sets no column name, so EF derives the name from the
                // property name by convention. It is not marked required, but DateTime is a
                // non-nullable value type, so the column is NOT NULL anyway.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761268873)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022884515));
                // The bool property is required because its CLR type is non-nullable, and its
                // database type is set explicitly through HasColumnType.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124072900)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481789012));
                // A single-property primary key. The property it names needs a value on every row;
                // for the int key declared above, that value can come from the identity column.
                b.HasKey(new string[1] { global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152673041) });
                // Places the entity in a named table under an explicit schema, using the same
                // two-argument ToTable overload as the seeded entity.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041145262), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755060722));
            }
        }
    }
}
