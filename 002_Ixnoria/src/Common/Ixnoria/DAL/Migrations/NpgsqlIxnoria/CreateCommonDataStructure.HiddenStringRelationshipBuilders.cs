/*
 * Declares one-to-many relationships on an EF Core entity type builder, naming each principal
 * entity type by its full name. Each call links the builder's entity to a principal, with
 * navigation and foreign key names taken from tE1kD1vbB. The methods keep no state.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

// ReSharper disable once InconsistentNaming
public partial class CreateCommonDataStructure : Migration
{
    [System.Serializable]
    private sealed partial class nb
    {
        internal void rog(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // With no OnDelete or IsRequired, EF Core conventions decide delete behavior and
            // requiredness from the foreign key property's type.
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891589569)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426120056)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887606066));

            // Deleting a ZusillaPliki row deletes its dependents, and every dependent must
            // reference one.
            unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41979255)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285337485)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729069503))).OnDelete(DeleteBehavior.Cascade).IsRequired();
        }

        internal void roh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Removing a ZusillaRachunek cascades to the entities configured here.
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369722535)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761276793)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969053023)).OnDelete(DeleteBehavior.Cascade).IsRequired();
        }
    }
}
