/*
 * Records the Entity Framework Core model shape tied to this migration. Its one method configures
 * a single required relationship, naming entities by strings rather than by classes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20230711121512_UpdateIxnoriaKRZStructure_1")]
    partial class UpdateIxnoriaKRZStructure_1
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // String entity names keep this recorded model independent of the current CLR classes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPartiaRozrachunku", b =>
                {
                    // Each ZusillaPartiaRozrachunku must hold a ZFakturaId pointing to one
                    // ZusillaRachunek, which reaches its parts through PartieRozrachunku. Deleting
                    // that ZusillaRachunek also deletes those dependent rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZFaktura")
                        .WithMany("PartieRozrachunku")
                        .HasForeignKey("ZFakturaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
