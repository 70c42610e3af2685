/*
 * Declares foreign-key relationships for entity types in an Entity Framework Core migration model.
 * Each method takes an entity type builder and adds a relationship from that entity to one of the
 * principal types Rata, NumerTelefonu, Uczestnik or Sprawa, named by their full type names. The
 * navigation and foreign-key property names come from calls to tE1kD1vbB with constant integer
 * arguments. The methods share no state, and the calls shown do not depend on one another's order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        [Serializable]
        private sealed partial class lj
        {
            /// <summary>
            /// Adds two relationships to the same builder: a required-style link to NumerTelefonu
            /// and a link to Rata that has an inverse collection.
            /// </summary>
            internal void ConfigureNumerTelefonuAndRataForeignKeys(EntityTypeBuilder b)
            {
                // Passing null to WithMany declares no collection navigation on NumerTelefonu.
                // Cascade means deleting a NumerTelefonu row also deletes the dependent rows that
                // reference it.
                b.HasOne(
                        "Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1511129969 ^ 1511193129))
                    .WithMany((string)null)
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1995552825 ^ 1995523349))
                    .OnDelete(DeleteBehavior.Cascade);
                // No OnDelete is given here, so EF Core's convention decides the delete behavior.
                // That convention depends on whether the foreign key is required.
                b.HasOne(
                        "Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1162469710 ^ 1162418232))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786837599))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193430161));
            }

            internal void ConfigureUczestnikForeignKey(EntityTypeBuilder b)
            {
                // Deleting a Uczestnik cascades to this dependent, and Uczestnik gets no
                // collection navigation back.
                b.HasOne(
                        "Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1473976320 ^ 1473946962))
                    .WithMany((string)null)
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(472472696 ^ 472490410))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRataForeignKey(EntityTypeBuilder b)
            {
                // This has the same shape as the second relationship in the first method, but its
                // names come from different constants.
                b.HasOne(
                        "Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2041159631 ^ 2041145017))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1151928497 ^ 1151907285))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912752067));
            }

            internal void ConfigureOtherRataForeignKey(EntityTypeBuilder b)
            {
                unchecked
                {
                    // The principal Rata gets an inverse collection, and the delete behavior is
                    // left to convention.
                    b.HasOne(
                            "Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2022925846 ^ 2022940512))
                        .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010859935))
                        .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1750302974 ^ 1750302068));
                }
            }

            internal void ConfigureOtherUczestnikForeignKey(EntityTypeBuilder b)
            {
                // This cascades from Uczestnik like the earlier Uczestnik method, but it reads a
                // different foreign-key name from a three-term XOR constant.
                b.HasOne(
                        "Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1610525603 ^ 1610553073))
                    .WithMany((string)null)
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214964044))
                .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureSprawaForeignKey(EntityTypeBuilder b)
            {
                // Deleting a Sprawa cascades to this dependent, with no collection on Sprawa.
                b.HasOne(
                    "Ixnoria.Common.DAL.Models.SmartSMS.Sprawa",
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541877954))
                .WithMany((string)null)
                .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242969590))
                .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
