/*
 * Part of an EF Core migration that configures a required one-to-many relationship from the entity
 * being built to ZusillaRachunek.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        #region Methods

        /// <summary>
        /// Takes the builder of the dependent entity; the caller decides which entity that is.
        /// </summary>
        void ConfigureZusillaRachunekRelationship(EntityTypeBuilder b)
        {
            // The navigation and key names come from tE1kD1vbB. Cascade delete removes dependent
            // rows along with their ZusillaRachunek row, and IsRequired makes the foreign key
            // non-nullable.
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(76210))
                .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(77330))
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(77210))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        #endregion Methods
    }
}
