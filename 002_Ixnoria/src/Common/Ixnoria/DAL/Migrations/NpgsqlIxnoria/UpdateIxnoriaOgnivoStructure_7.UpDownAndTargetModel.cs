/*
 * Rewrites record_date in MasterDatExciseProductGroups and changes no schema. Up runs 43 separate
 * updates, and each one moves every row stamped on one listed day in December 2023 or January 2024
 * to 2022-11-16. Down is empty, so reverting this migration leaves the rewritten dates in place,
 * and the table keeps no record of the days the rows had before. BuildTargetModel describes the
 * model this migration leads to. In that model the group entity has 47 seeded rows, all dated
 * 2022-11-16, and the subgroup entity has no seeded rows. Up's steps share no state beyond the
 * table itself.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231017123355_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each step rewrites every row whose RecordDate equals the key value, not one row by
            // its IdDtb key. Any number of rows can match, including none, and a step that matches
            // nothing changes nothing.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 2, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // The target value is the same in every step, so the steps can run in any order. A row
            // set to the target date by one step is never matched again by a later key, because no
            // key value equals the target.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 3, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // All values use DateTimeKind.Utc at midnight, while the column is "timestamp without
            // time zone". Rows only match if the stored value equals the key with no time part.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 9, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // The key values are the dates that earlier runs of the model wrote into the table.
            // Rows stamped on any other day are left as they are.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 11, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches rows stamped 2023-12-12. EF Core turns each UpdateData into one
            // UPDATE statement whose WHERE clause compares record_date with the key, so IdDtb and
            // the other columns play no part in choosing rows. No step uses 2023-12-13, so a row
            // stamped on that day keeps its date after Up.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 12, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-14. The next key is 2023-12-17, so rows stamped 2023-12-15
            // or 2023-12-16 are left out of Up.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 14, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-17. Only record_date is written. For example, a row with
            // IdDtb 5 stamped 2023-12-17 ends at 2022-11-16, and its Description, GroupCode and
            // IsDeleted stay as they were.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 17, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-18, the second of four consecutive days, the 17th through
            // the 20th, that each have a step.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 18, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-19. A row stamped 2023-12-19 and a row stamped 2023-12-02
            // both end at 2022-11-16, so after Up the two can no longer be told apart by
            // record_date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 19, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-20, the end of the run of consecutive days that starts at
            // the 17th. The next key is 2023-12-22, so rows stamped 2023-12-21 keep their date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 20, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // The rows are matched by date alone, so two seeded groups written on the same day
            // both move together here.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 22, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-26. The three days before it, 2023-12-23 to 2023-12-25,
            // have no step, so rows stamped on those days stay as they are.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 26, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-27. For example, one row on 2023-12-26 and one on
            // 2023-12-27 are moved by two different steps, and both end at 2022-11-16.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 27, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-28, the third of four consecutive keys that run from
            // 2023-12-26 to 2023-12-29.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 28, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2023-12-29. The next key is 2023-12-31, so rows stamped 2023-12-30
            // keep their date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 29, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // Keys run through 2023-12 and into 2024-01, and each date appears once. Repeating a
            // date would only match rows that are already rewritten.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2023, 12, 31, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-01 at midnight, the first key after the year boundary. A
            // row stamped 2023-12-31 23:00 equals neither this key nor the 2023-12-31 key, so no
            // step moves it.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // The order of the 2024 keys does not matter, since each step touches a disjoint set
            // of rows.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 4, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-02, even though it runs after the 2024-01-04 step. Rows
            // stamped 2024-01-02 are not touched by that earlier step, so they are still found
            // here.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 2, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-05. Together with the steps for the 1st to the 4th and
            // with the 2024-01-03 step near the end, every day from 2024-01-01 up to this key has
            // a step.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 5, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-06. The keyColumn and column arguments name the database
            // column "record_date", the name that HasColumnName sets below, not the property name
            // RecordDate.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 6, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-07. The key column and the written column are the same
            // column here, so each step selects rows by record_date and then overwrites that same
            // value. After the step runs, its key date no longer appears in the table.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 7, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-08. Running Up a second time against the same table finds
            // no row at any key, because every matched row has already moved to 2022-11-16. The
            // repeat run therefore changes nothing.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 8, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-09. Every step names the table by the literal string
            // "MasterDatExciseProductGroups", the same name that ToTable maps the group entity to
            // below.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 9, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-10. EF Core runs a migration's commands in a transaction
            // by default, and PostgreSQL can roll back these updates. If one step fails, the steps
            // of Up that already ran are undone with it.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 10, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-11. Only rows of the group table are touched. The subgroup
            // table has its own RecordDate column, and no step here updates it.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 11, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-12. Each step carries its own copy of the target DateTime.
            // Changing the target date means editing all 43 steps alike, or rows from different
            // days would end on different dates.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 12, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-13. The target 2022-11-16 is the same RecordDate that
            // every seeded row has in HasData below, so after Up the moved rows carry the date the
            // model states.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 13, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-14. Up changes only data: no column or table is added,
            // dropped or renamed, so the schema is the same before and after this migration.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 14, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-15, the last day in the unbroken run of daily keys that
            // starts at 2024-01-01. The next key is 2024-01-17, so rows stamped 2024-01-16 keep
            // their date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 15, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-17. The next key is 2024-01-19, so rows stamped 2024-01-18
            // keep their date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 17, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-19, which sits between the gaps at the 18th and the 25th.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 19, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-20, the start of five consecutive keys that run from the
            // 20th to the 24th.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 20, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-21. In SQL, a comparison of record_date with a key is
            // never true for NULL, so a row with no date would keep its NULL through every step.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 21, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-22. The number of rows Up moves is the sum of the rows
            // found at each key. For example, two rows on 2024-01-22 and one on 2024-01-23 give
            // three rows at 2022-11-16 from these two steps.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 22, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-23. Because Down is empty, a row moved here still reads
            // 2022-11-16 after the migration is reverted, and nothing in the table shows that it
            // was once dated 2024-01-23.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 23, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-24 and ends the run that starts on the 20th. The next key
            // is 2024-01-26, so rows stamped 2024-01-25 keep their date.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 24, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-26, the first of four consecutive keys that run to
            // 2024-01-29.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 26, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-27. Like the other keys, it is built as a midnight value
            // with DateTimeKind.Utc, the same form as the target value.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 27, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-28, the third of the four consecutive keys from the 26th
            // to the 29th.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 28, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This step matches 2024-01-29. The 2024-01-30 key is never used, so rows stamped that
            // day keep their date. The last two steps cover 2024-01-03 and 2024-01-31.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 29, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // This key sits out of calendar order, but the result is the same wherever it runs,
            // because all steps write the same value.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 3, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));

            // After this last step, every row stamped on one of the listed days carries
            // 2022-11-16, the date the snapshot below records for all seeded groups.
            migrationBuilder.UpdateData(
                table: "MasterDatExciseProductGroups",
                keyColumn: "record_date",
                keyValue: new DateTime(2024, 1, 31, 0, 0, 0, 0, DateTimeKind.Utc),
                column: "record_date",
                value: new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The snapshot states the model as it is after this migration. Later migrations diff
            // against it, so it must match what Up leaves in the database.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "7.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // This is the state of the group table this migration expects. The group code is still
            // named GroupCode here, with no column name of its own.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat.ExciseProductGroup", b =>
                {
                    // A smallint key caps identity values at 32767. The seeded rows take 1 to 47,
                    // which the generated identity must step past on insert.
                    b.Property<short>("IdDtb")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Only RecordDate gets an explicit lower-case column name, "record_date". The
                    // other columns keep their property names.
                    b.Property<DateTime>("RecordDate")
                        .HasColumnName("record_date")
                        .HasColumnType("timestamp without time zone");

                    // Description is required text, so the column is NOT NULL. It has no
                    // uniqueness rule, and the seed repeats values: "Wafle" appears on rows 30, 31
                    // and 45, and "Cukierki" on rows 34 and 44.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    // GroupCode is stored as text, not as a number, so it is compared and sorted
                    // as a string. Every seeded code has three digits, so string order matches
                    // numeric order: "106" sorts before "110" because '0' is less than '1' at the
                    // second character.
                    b.Property<string>("GroupCode")
                        .IsRequired()
                        .HasColumnType("text");

                    // IsDeleted is a non-nullable bool, so the column is NOT NULL and each seeded
                    // row sets it. Of the 47 seeded rows, 23 are true and 24 are false. For
                    // example, GroupCode "330" appears as deleted on row 1 and as not deleted on
                    // row 16.
                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    // The key is IdDtb alone. GroupCode repeats, for example "330" on rows 1 and
                    // 16 and "383" on rows 31 and 45, so it cannot act as a key.
                    b.HasKey("IdDtb");

                    // The table name here matches the one that every UpdateData step in Up writes
                    // to. The cast on null selects the ToTable overload that takes a schema
                    // string, so no schema is set for this table in the model.
                    b.ToTable("MasterDatExciseProductGroups", (string)null);

                    // The seeded RecordDate is fixed at 2022-11-16 here. A changed value in the
                    // model, compared with this snapshot, makes the next migration emit UpdateData
                    // for RecordDate.
                    b.HasData(
                        new
                        {
                            IdDtb = (short)1,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Przetwory mięsne",
                            GroupCode = "330",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)2,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Konserwy mieszane",
                            GroupCode = "340",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)3,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Bezalkoholowy napój bezalkoholowy",
                            GroupCode = "171",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)4,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kwasowo-gazowany napój bezalkoholowy",
                            GroupCode = "174",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)5,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Woda tego samego rodzaju inna procesowa / Mineralna woda źródlana itp.",
                            GroupCode = "175",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)6,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wino",
                            GroupCode = "190",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)7,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Piwo",
                            GroupCode = "180",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)8,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Marsz",
                            GroupCode = "200",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)9,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wódka",
                            GroupCode = "110",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)10,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ziołowe napoje bezalkoholowe",
                            GroupCode = "172",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)11,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Gazowany napój bezalkoholowy",
                            GroupCode = "173",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)12,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Czekolada",
                            GroupCode = "210",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)13,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Desery i dania obiadowe",
                            GroupCode = "230",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)14,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Mleko w proszku",
                            GroupCode = "220",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)15,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Napoje pochodzące z fermentacji bakteryjnej",
                            GroupCode = "280",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)16,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Mieszanka tytoniowa",
                            GroupCode = "330",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)17,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Tytoń fajkowy",
                            GroupCode = "324",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)18,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Papierosy",
                            GroupCode = "310",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)19,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Cygara i cygaretki",
                            GroupCode = "321",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)20,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pozostałe wyroby tytoniowe",
                            GroupCode = "300",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)21,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pozostałe wyroby tytoniowe",
                            GroupCode = "329",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)22,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Popon",
                            GroupCode = "331",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)23,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Przetwory mięsne",
                            GroupCode = "332",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)24,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Winogrono świeże",
                            GroupCode = "351",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)25,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Troska",
                            GroupCode = "371",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)26,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Produkty owsiane",
                            GroupCode = "372",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)27,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pomarańcza",
                            GroupCode = "391",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)28,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Piernik",
                            GroupCode = "373",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)29,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Biszkopy",
                            GroupCode = "381",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)30,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wafle",
                            GroupCode = "382",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)31,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wafle",
                            GroupCode = "383",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)32,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ptakaki",
                            GroupCode = "384",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)33,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Personalizacja",
                            GroupCode = "386",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)34,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Cukierki",
                            GroupCode = "393",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)35,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Marcepany",
                            GroupCode = "395",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)36,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Napoje pochodzące z fermentacji bakteryjnej, soków owocowych itp.",
                            GroupCode = "281",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)37,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Mieszanka tytoniowa",
                            GroupCode = "322",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)38,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Przetwory rybne i inne",
                            GroupCode = "341",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)39,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wyroby winiarskie owocowe",
                            GroupCode = "250",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)40,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Mieszanki tytoniowe",
                            GroupCode = "323",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)41,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nalewki",
                            GroupCode = "120",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)42,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Desery i posiłki obiadowe",
                            GroupCode = "360",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)43,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Produkty spożywcze",
                            GroupCode = "210",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)44,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Cukierki",
                            GroupCode = "380",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)45,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wafle",
                            GroupCode = "383",
                            IsDeleted = true
                        },
                        new
                        {
                            IdDtb = (short)46,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Whisky",
                            GroupCode = "106",
                            IsDeleted = false
                        },
                        new
                        {
                            IdDtb = (short)47,
                            RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Czekolada",
                            GroupCode = "214",
                            IsDeleted = true
                        });
                });

            // The subgroup table has no seeded rows, so it starts empty after migrating.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat.ExciseProductSubGroup", b =>
                {
                    // The subgroup key is integer, unlike the smallint group key, and is generated
                    // as an identity by default.
                    b.Property<int>("IdDtb")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Unlike the group entity, the subgroup Description maps to the lower-case
                    // column "description". It is required, so the column is NOT NULL.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("description")
                        .HasColumnType("text");

                    // ExciseSubgroupCode maps to "excise_subgroup_code" and is required text. This
                    // snapshot configures no relationship between subgroups and groups, so the
                    // database does not check a subgroup code against GroupCode.
                    b.Property<string>("ExciseSubgroupCode")
                        .IsRequired()
                        .HasColumnName("excise_subgroup_code")
                        .HasColumnType("text");

                    // In this snapshot, subgroup RecordDate has no explicit column name, while
                    // Description and ExciseSubgroupCode do.
                    b.Property<DateTime>("RecordDate")
                        .HasColumnType("timestamp without time zone");

                    // IsDeleted is a non-nullable bool, so the column is NOT NULL. With no seeded
                    // rows, the flag holds only what is written when subgroups are inserted.
                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    // ExciseSubgroupCode is not part of the key and has no unique index in this
                    // snapshot, so two subgroups may share a code and differ only by IdDtb.
                    b.HasKey("IdDtb");

                    // The table name is spelled "Subgroups" with a lower-case g, unlike the entity
                    // name ExciseProductSubGroup. Npgsql quotes identifiers, so raw SQL must use
                    // this exact casing inside double quotes.
                    b.ToTable("MasterDatExciseProductSubgroups", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
