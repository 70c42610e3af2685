/*
 * Adds a SQL Server table of time-of-day ranges, each flagged as peak or not, and fills it with a
 * fixed set of rows; Down removes the table again. EF Core runs Up when the database is migrated
 * forward past this migration and Down when it is rolled back past it. Within Up, the table must
 * be created before InsertData runs, because the seed rows need the table and its key to exist.
 * The rows carry explicit Ids, so other code can refer to a timeframe by a known Id.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-null. Id is a smallint identity that starts at 1 and steps by 1.
            // TimeFrom and TimeTill are strings on the C# side but are stored in SQL TIME columns,
            // so each value must be a string that SQL Server can convert to a time, such as
            // "06:00:00". AddedDateTime uses datetime2, which keeps the full DateTime range and
            // precision.
            migrationBuilder.CreateTable(
                name: "CommonTimeframes",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AddedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TimeFrom = table.Column<string>(type: "TIME", nullable: false),
                    TimeTill = table.Column<string>(type: "TIME", nullable: false),
                    IsPeakTime = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the identity Id, yet the seed rows below supply their own Ids. EF
                    // Core's SQL Server provider handles this by switching IDENTITY_INSERT on
                    // around the seed insert. SQL Server then moves the identity's current value
                    // to the highest inserted Id, so the next row added without an Id gets 48.
                    table.PrimaryKey("PK_CommonTimeframes", x => x.Id);
                });

            // Seeds 47 rows that all share one fixed UTC AddedDateTime; 23 are peak and 24 are
            // not. Each row's TimeTill equals the next row's TimeFrom, so together they form one
            // unbroken chain from 06:00 through midnight to 03:30. The span from 03:30 to 06:00 is
            // not in any row. Most ranges last 20 minutes. The exceptions are Id 1 (06:00–12:00,
            // six hours), Id 30 (10 minutes), Id 31 (30 minutes) and Id 47 (30 minutes). Id 37
            // runs from 23:40 to 00:00, so its TimeTill is earlier than its TimeFrom. Code that
            // tests whether a time falls inside a range must treat that row as crossing midnight.
            migrationBuilder.InsertData(
                table: "CommonTimeframes",
                columns: new[] { "Id", "AddedDateTime", "TimeFrom", "TimeTill", "IsPeakTime" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "06:00:00", "12:00:00", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "12:00:00", "12:20:00", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "12:20:00", "12:40:00", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "12:40:00", "13:00:00", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "13:00:00", "13:20:00", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "13:20:00", "13:40:00", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "13:40:00", "14:00:00", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "14:00:00", "14:20:00", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "14:20:00", "14:40:00", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "14:40:00", "15:00:00", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "15:00:00", "15:20:00", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "15:20:00", "15:40:00", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "15:40:00", "16:00:00", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "16:00:00", "16:20:00", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "16:20:00", "16:40:00", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "16:40:00", "17:00:00", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "17:00:00", "17:20:00", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "17:20:00", "17:40:00", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "17:40:00", "18:00:00", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "18:00:00", "18:20:00", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "18:20:00", "18:40:00", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "18:40:00", "19:00:00", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "19:00:00", "19:20:00", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "19:20:00", "19:40:00", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "19:40:00", "20:00:00", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "20:00:00", "20:20:00", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "20:20:00", "20:40:00", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "20:40:00", "21:00:00", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "21:00:00", "21:20:00", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "21:20:00", "21:30:00", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "21:30:00", "22:00:00", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "22:00:00", "22:20:00", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "22:20:00", "22:40:00", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "22:40:00", "23:00:00", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "23:00:00", "23:20:00", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "23:20:00", "23:40:00", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "23:40:00", "00:00:00", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "00:00:00", "00:20:00", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "00:20:00", "00:40:00", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "00:40:00", "01:00:00", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "01:00:00", "01:20:00", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "01:20:00", "01:40:00", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "01:40:00", "02:00:00", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "02:00:00", "02:20:00", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "02:20:00", "02:40:00", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "02:40:00", "03:00:00", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "03:00:00", "03:30:00", true }
                });
        }

        /// <summary>
        /// Rolling back removes every timeframe row, not only the seeded ones. If Up is applied
        /// again, it recreates the table with just the 47 seed rows, and the identity counter
        /// starts over.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the CommonTimeframes table that Up created, together with its seed rows and
            // any rows added since.
            migrationBuilder.DropTable(
                name: "CommonTimeframes");
        }
    }
}
