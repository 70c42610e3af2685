/*
 * Describes, for Entity Framework Core's migration tooling, the model this migration targets, tied
 * to its context and migration id by the attributes. It configures one relationship: each
 * ZusillaWymiaryEtatu row belongs to a ZusillaRachunek.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20230710104411_InitialKRZStructure")]
    public partial class InitialKRZStructure : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWymiaryEtatu", b =>
                {
                    // The foreign key Skladka_Id is required, and cascade delete removes a
                    // ZusillaRachunek's WymiaryEtatu rows along with it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZusillaRachunek")
                        .WithMany("WymiaryEtatu")
                        .HasForeignKey("Skladka_Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
