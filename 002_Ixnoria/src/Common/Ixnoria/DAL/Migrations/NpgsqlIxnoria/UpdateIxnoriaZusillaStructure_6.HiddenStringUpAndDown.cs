/*
 * Up adds a nullable string column and Down drops it; the column, table and schema names come at
 * run time from SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB, called with integer expressions.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]

    [Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
    
    public class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Shift binds tighter than XOR, so each argument is a shifted or summed constant XORed
            // with a second one; nullable true lets existing rows stay valid without a default.
            migrationBuilder.AddColumn<string>
            (
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251345974),
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516066984),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803605082),
                nullable: true
            );
        }
        /// <summary>
        /// For Down to undo Up, these three calls must yield the same column, table and schema
        /// names that Up used.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropColumn(
            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515108942),
            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338696138),
            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242924940)
        );
    }

}
