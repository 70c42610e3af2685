using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230717174204_UpdateIxnoriaKRZStructure_2")]
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            internal void BuildZusillaOdpowiedzPlikiRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                                .WithMany("ZusillaOdpowiedzPliki")
                                .HasForeignKey("IdOdpowiedzi");

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                    .WithMany("ZusillaOdpowiedzPliki")
                    .HasForeignKey("IdPliku")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaRachunekPlikiRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", null)
                    .WithMany("ZusillaRachunekPliki")
                    .HasForeignKey("IdRachunku")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

            }
        }
    }
}
