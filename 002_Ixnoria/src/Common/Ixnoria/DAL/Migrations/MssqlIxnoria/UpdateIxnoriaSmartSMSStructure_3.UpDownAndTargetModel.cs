/*
 * Creates four SQL Server tables for MssqlIxnoriaContext through EF Core's MigrationBuilder, each
 * keyed by an identity column that the database fills. It then adds an index on the one
 * foreign-key column. The only link to a table outside these four is the cascade key from
 * IxnoriaTbfSettingInformation to IxnoriaReportingSystemInformation. Down drops the four tables,
 * and their rows, keys and index go with them.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230801072818_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <summary>
        /// The tables are created in the order written. Each one must succeed before the next
        /// starts, and the only outside dependency is the foreign key on
        /// IxnoriaTbfSettingInformation.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity (1, 1) starts at 1 and steps by 1. SQL Server can still leave gaps after
            // failed inserts or rolled-back transactions, so ids are unique but not guaranteed to
            // be consecutive. Among the other columns, the database fills N8MlHQI8IiBmDodRp1 with
            // true and vCPlevivJVK6f2wLIx with false only when an INSERT leaves them out. An
            // explicit value, including false, is stored as given. The four tables repeat the same
            // pair of flags with the same defaults, and the same two non-null and two nullable
            // datetime2 columns, except that IxnoriaNiceGuiCustomSmsInformation has only one
            // datetime2 column. The varchar columns store non-Unicode text, so characters outside
            // the database code page do not survive there. The nvarchar ones keep them. Where a
            // length appears only in the type string and not in maxLength, SQL Server still
            // enforces it, and a longer value fails the insert with a truncation error.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSApiSettingInformation",
                columns: table => new
                {
                    X7OlSv6v34EJgl6C8J = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    N8MlHQI8IiBmDodRp1 = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    vCPlevivJVK6f2wLIx = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    ubLlUi9b3nmG0AE2HW = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IIRldmcBKYtB1pCyEE = table.Column<DateTime>(type: "datetime2", nullable: true),
                    tU9lc2dHZgNakM2KcL = table.Column<DateTime>(type: "datetime2", nullable: true),
                    uuZlemKCB1Qr9O7fq0 = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ehalM6pfTN5Wx2syMk = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Sek5ClyAudUVEZ7bUL = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    I20l7T5nr14API4NdT = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    qmylw0MOyu46FKW7rr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    aFRlM0aXsqUIR46LmU = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    HNOlIxyYc3WOGHA3EA = table.Column<int>(type: "int", nullable: false),
                    NgilWax6gz47Gx2H3H = table.Column<bool>(type: "bit", nullable: false),
                    yqAllmScl89hD9iboG = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    jhmlwKR1D83CDEcCJI = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    UOvlEyUi5sQ7zcIJ9l = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    AsrlLeMHfUO7Bsx8PH = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    uJslUCHW0PduRWcEE1 = table.Column<bool>(type: "bit", nullable: true),
                    ijelQaugn6LVCBdO9O = table.Column<bool>(type: "bit", nullable: true),
                    YtNlm9EUCzbUK08fqx = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: true),
                    WKLluJ35Abm7voH5s2 = table.Column<bool>(type: "bit", nullable: true),
                    Hg9lsg4IwP5Xnrw6Bi = table.Column<bool>(type: "bit", nullable: true),
                    ehwlWELvVpPjzmdKcK = table.Column<string>(type: "varchar(30)", nullable: true),
                    hcLlnVpiaEG0a20Cwb = table.Column<bool>(type: "bit", nullable: true),
                    aGglzwXXabobggRCT0 = table.Column<bool>(type: "bit", nullable: true),
                    Cu7lsgKaYDJF2zApSX = table.Column<string>(type: "varchar(50)", nullable: true),
                    tI8lyauLw80fcfQCBr = table.Column<bool>(type: "bit", nullable: true),
                    nny4WQhf1SJCALNr2Pc = table.Column<string>(type: "varchar(512)", nullable: true),
                    nuulkxFQ9koRLwICpzA = table.Column<long>(type: "bigint", nullable: true),
                    CHrlyOC9E3E558QcxZt = table.Column<string>(type: "varchar(128)", nullable: true),
                    Dw3VPHIKFcLIf9xemx = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    HAYqul88rFaDQltX6lo = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    XZMLrQHMPSdgMGikKYZ = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    I8fqMBDOCbAXlPnayYu = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    F3WLcuIid8TPpPVZhI = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    Haso26T5VmH6xC68U7c = table.Column<int>(type: "int", nullable: true),
                    whAALBuZHtk9Fiw5eOy = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    eadDUK0PAKkXyGwvYTW = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    YPmR7xWXm1eNek9F7m = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    ZsOR1jGqyvrfEY5zrk = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true)
                },
                constraints: table =>
                {
                    // The key sits on the identity column, so rows get their id from the database.
                    // An INSERT that names X7OlSv6v34EJgl6C8J is refused unless IDENTITY_INSERT is
                    // on for the table. SQL Server makes a primary key clustered by default when
                    // the table has no clustered index yet, so rows here are stored in id order.
                    table.PrimaryKey("PK_IxnoriaSmartSMSApiSettingInformation", x => x.X7OlSv6v34EJgl6C8J);
                });

            // All eight columns of this table are non-null. Apart from the identity key and the
            // two flags with defaults, every INSERT must supply YnMSWsqCCrrpETjFnz,
            // tUFSQT6f2qbIgfd4N4, rULS75WFtbpkcmRjkB, hxASUy0J0WfFMIwRks and bDMmboj1X182mwnN90,
            // because none of them has a default. An empty string is accepted and a null is not. A
            // 21-character value in either nvarchar(20) column fails the insert, while 20
            // characters fit.
            migrationBuilder.CreateTable(
                name: "IxnoriaNiceGuiCustomSmsInformation",
                columns: table => new
                {
                    rsf7RfHn2qwLjbPOe8 = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    YnMSWsqCCrrpETjFnz = table.Column<DateTime>(type: "datetime2", nullable: false),
                    N8MlHQI8IiBmDodRp1 = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    vCPlevivJVK6f2wLIx = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    tUFSQT6f2qbIgfd4N4 = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    rULS75WFtbpkcmRjkB = table.Column<int>(type: "int", nullable: false),
                    hxASUy0J0WfFMIwRks = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    bDMmboj1X182mwnN90 = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name PK_IxnoriaNiceGuiCustomSmsInformation is the handle any
                    // later change to this key has to use, since SQL Server drops and alters
                    // constraints by name.
                    table.PrimaryKey("PK_IxnoriaNiceGuiCustomSmsInformation", x => x.rsf7RfHn2qwLjbPOe8);
                });

            // Besides the shared flag and date columns, every row needs X979tByM4sHamsdj1P, six
            // nvarchar columns, three bit columns and dgelPWdOZJju5nPQW4i, none of which has a
            // default. The row ends with nine nullable int columns. For example,
            // RIgFiDvuJwMpqaL7cY accepts 16 characters and rejects 17, and kk59ksBOXRHgpjuIWA
            // takes at most 10. Ky0clljmBdpJRTrUE8F is the one varchar column here and has no
            // maxLength.
            migrationBuilder.CreateTable(
                name: "IxnoriaTbfSettingInformation",
                columns: table => new
                {
                    lMElxlyOiDwwaM5Q1q = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    N8MlHQI8IiBmDodRp1 = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    vCPlevivJVK6f2wLIx = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    ubLlUi9b3nmG0AE2HW = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IIRldmcBKYtB1pCyEE = table.Column<DateTime>(type: "datetime2", nullable: true),
                    tU9lc2dHZgNakM2KcL = table.Column<DateTime>(type: "datetime2", nullable: true),
                    uuZlemKCB1Qr9O7fq0 = table.Column<DateTime>(type: "datetime2", nullable: false),
                    X979tByM4sHamsdj1P = table.Column<int>(type: "int", nullable: false),
                    D5fDd2rAb14w0H22Mf = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Sa22r55mvlxs0JCzz9 = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                    hPl5r1aIDVHLScgqHY = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                    PUDVeSAJfTDrDXgvEd = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    aZoIHESnr1ga8QcR9p = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: false),
                    n9xlOpEpJgeC2FCjqT = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: false),
                    kk59ksBOXRHgpjuIWA = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    Kh0llSKObYhYKBapAQ = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    i4NMedwOqTnAClL11u = table.Column<bool>(type: "bit", nullable: false),
                    RIgFiDvuJwMpqaL7cY = table.Column<string>(type: "nvarchar(16)", maxLength: 16, nullable: false),
                    y9iV79QAJmFXvHMG0s = table.Column<bool>(type: "bit", nullable: false),
                    HmVvRwn7qiZcRaGHcu = table.Column<bool>(type: "bit", nullable: false),
                    dgelPWdOZJju5nPQW4i = table.Column<int>(type: "int", nullable: false),
                    Ky0clljmBdpJRTrUE8F = table.Column<string>(type: "varchar(50)", nullable: true),
                    rfelfsWDTZJpkQbOka = table.Column<int>(type: "int", nullable: true),
                    VUBecaGM1v59SuoKnj = table.Column<int>(type: "int", nullable: true),
                    B44dghItDTfAbn2Ymj = table.Column<int>(type: "int", nullable: true),
                    tjgYg2Pwbxkr3SvPgf = table.Column<int>(type: "int", nullable: true),
                    S6WCC8PVn8BPYE9Qtf = table.Column<int>(type: "int", nullable: true),
                    XFoFYiSPRZCp8mcjeu = table.Column<int>(type: "int", nullable: true),
                    oHUMUUVh8rhBM0eprv = table.Column<int>(type: "int", nullable: true),
                    PWI0whUTssZGlaOotj = table.Column<int>(type: "int", nullable: true),
                    NF8HIG8zDKMatNNqWQ = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // X979tByM4sHamsdj1P is non-null and tied to the key below. An insert whose
                    // value has no matching IxnoriaReportingSystemInformation row fails, so no row
                    // here can exist without its principal.
                    table.PrimaryKey("PK_IxnoriaTbfSettingInformation", x => x.lMElxlyOiDwwaM5Q1q);
                    // Deleting a row in IxnoriaReportingSystemInformation also deletes every row
                    // here whose X979tByM4sHamsdj1P points to it. Because of this key, that table
                    // and its p1mqHYXdYOlJaL3I8a column must already exist when Up runs, or the
                    // whole migration fails at this statement.
                    table.ForeignKey(
                        name: "FK_IxnoriaTbfSettingInformation_IxnoriaReportingSystemInformation_X979tByM4sHamsdj1P",
                        column: x => x.X979tByM4sHamsdj1P,
                        principalTable: "IxnoriaReportingSystemInformation",
                        principalColumn: "p1mqHYXdYOlJaL3I8a",
                        onDelete: ReferentialAction.Cascade);
                });

            // The key here is numeric(20,0), which maps to decimal in C#, and it keeps the
            // identity annotation. It holds whole numbers of up to 20 digits, one more than
            // bigint. That means ids can grow past long.MaxValue (9,223,372,036,854,775,807), and
            // such a value cannot be converted to long. Ld8dX71dwQVuuFsgxlO is an extra nullable
            // datetime2. The last column is a required int with no default, so every insert must
            // supply it.
            migrationBuilder.CreateTable(
                name: "CatobaSmartSMSInformation",
                columns: table => new
                {
                    UtNlx2RpXaKhwyAhy9 = table.Column<decimal>(type: "numeric(20,0)", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    N8MlHQI8IiBmDodRp1 = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    vCPlevivJVK6f2wLIx = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    ubLlUi9b3nmG0AE2HW = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IIRldmcBKYtB1pCyEE = table.Column<DateTime>(type: "datetime2", nullable: true),
                    tU9lc2dHZgNakM2KcL = table.Column<DateTime>(type: "datetime2", nullable: true),
                    uuZlemKCB1Qr9O7fq0 = table.Column<DateTime>(type: "datetime2", nullable: false),
                    tOMddUCXmU2pGFIz89 = table.Column<string>(type: "varchar(128)", nullable: true),
                    MTTddAFisMYuEyAUrz = table.Column<string>(type: "varchar(512)", nullable: true),
                    PJEddwEMLEHrCkNiDn4 = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    asBe7dRXIG8WWpSvD88 = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    xRRddpf1Ry4s7NILfHu = table.Column<string>(type: "varchar(128)", nullable: true),
                    T3kddosPbII4gRF1xnz = table.Column<string>(type: "nvarchar(50)", nullable: true),
                    Ld8dX71dwQVuuFsgxlO = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Ec4ddit6TZ6DrS4QxnG = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    fBidd6pLqXYqgxPB0vA = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    gctddLYf9wxv0ctQ9zT = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    OqCddofaBZXgA7zOX5P = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    hOdduyhvJCo0kgknuM6 = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    A83yddOphAvPGYhkOpE = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    ddlddgA7sGIxDfAgdAm = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    DPBddbSjLbnCX7GbAKn = table.Column<int>(type: "int", nullable: true),
                    myiVE7BOJPLWPva6jHHXddvM2Ou3owpgRMQfH = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    lRAddZjFQWNAPPvSxAXW = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    PcXddnzjkttk1KzFz2Iz = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    PVWddmtMJ4apXFsnuKeF = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    lORddEumHaPKDU66aszL = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    iaaklnSxQIg6ggKQVjGddY0FruSj8fZEZfAiCV3MAw9DgVRNPowUS = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Each table keeps its own identity counter. The first row here and the first
                    // row of IxnoriaSmartSMSApiSettingInformation can therefore both get id 1,
                    // even though this key is numeric and that one is int.
                    table.PrimaryKey("PK_CatobaSmartSMSInformation", x => x.UtNlx2RpXaKhwyAhy9);
                });

            // SQL Server does not index foreign-key columns on its own. This index is what lets
            // lookups by X979tByM4sHamsdj1P, and the cascade delete from
            // IxnoriaReportingSystemInformation, find matching rows without scanning the table. It
            // is non-unique, so several rows may point to one principal row. It must come after
            // the CreateTable above, because the table has to exist first.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaTbfSettingInformation_X979tByM4sHamsdj1P",
                table: "IxnoriaTbfSettingInformation",
                column: "X979tByM4sHamsdj1P");
        }

        /// <summary>
        /// Removes the four tables and every row in them. In SQL Server, dropping a table also
        /// removes its primary key, foreign key and indexes, so no separate DropIndex or
        /// DropForeignKey step has to run before these drops.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any data in this table is lost with it. If Up runs again, the table comes back empty
            // and its identity numbering starts again at 1.
            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSApiSettingInformation");

            // No foreign key created in Up points to this table, so no dependent rows created here
            // can block the drop.
            migrationBuilder.DropTable(
                name: "IxnoriaNiceGuiCustomSmsInformation");

            // None of the four tables references another, so the drop order among them does not
            // matter. Dropping this table removes only the referencing side of its cascade key.
            // IxnoriaReportingSystemInformation and its rows are left as they are.
            migrationBuilder.DropTable(
                name: "IxnoriaTbfSettingInformation");

            // The numeric(20,0) ids are discarded with the table. If Up runs again, numbering
            // restarts at 1, so ids kept anywhere outside the database no longer name the same
            // rows.
            migrationBuilder.DropTable(
                name: "CatobaSmartSMSInformation");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618

#pragma warning restore 612, 618
        }
    }
}
