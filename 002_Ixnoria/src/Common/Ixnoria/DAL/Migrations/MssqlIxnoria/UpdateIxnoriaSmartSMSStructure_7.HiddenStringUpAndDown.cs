/*
 * Adds three columns to an existing table in Up and drops three columns in Down. Each column,
 * table and schema name comes at run time from SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB,
 * called with an integer built from constant arithmetic. The Migration attribute gives its id,
 * which places it among MssqlIxnoriaContext's migrations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <summary>
/// Links this migration to MssqlIxnoriaContext; the id string orders it among the context's
/// migrations, so it runs only after every migration with an earlier id.
/// </summary>
[DbContext(typeof(MssqlIxnoriaContext))]
[MigrationAttribute("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
public class UpdateIxnoriaSmartSMSStructure_7 : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is non-nullable, so the default of false is what lets it be added to a table
        // that already has rows. A null type leaves the SQL type to the provider's mapping for
        // bool.
        migrationBuilder.AddColumn<bool>(
            name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338666536),
            table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11631288),
            type: (string)null,
            schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731966398),
            nullable: false,
            defaultValue: false);

        // Nullable with a null default, so existing rows get NULL and no value has to be supplied.
        migrationBuilder.AddColumn<string>(
            name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907865821),
            table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615593162),
            type: (string)null,
            schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250090401),
            nullable: true,
            defaultValue: null);

        // Nullable DateTime column, so rows that already exist are left with NULL.
        migrationBuilder.AddColumn<DateTime>(
            name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4580052),
            table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731880104),
            type: (string)null,
            schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419310966),
            nullable: true,
            defaultValue: null);
    }

    /// <summary>
    /// Each DropColumn takes its name, table and schema from the same lookup that Up uses.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // unchecked makes any overflow in the constant shift and subtraction wrap instead of
        // stopping compilation.
        unchecked
        {
            migrationBuilder.DropColumn(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946082876),
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456888817),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058424332));
        }

        migrationBuilder.DropColumn(
            name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577302211),
            table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145978235),
            schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842886313));

        migrationBuilder.DropColumn(
            name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965050582),
            table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156658094),
            schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565230695));
    }
}
