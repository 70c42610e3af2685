/*
 * Configures, for an Entity Framework Core migration model, a required relationship from an entity
 * to ZusillaRachunek, with deletes cascading from it; navigation and key names are fetched at run
 * time.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        [Serializable]
        private sealed class ModelConfigurations
        {
            /// <summary>
            /// Expects the dependent entity's builder; the principal type is named by its full type
            /// string.
            /// </summary>
            internal void ConfigureRachunekRelationship(EntityTypeBuilder b)
            {
                // Each name comes from a lookup keyed by an XOR-computed integer; IsRequired(true)
                // makes the foreign key non-nullable, so dependents need a principal row.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151869187)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021^ -1250089847)).HasForeignKey(new string[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338697110)
                }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
        }
    }
}
