/*
 * Configures, inside a migration's model snapshot, a required many-to-one link from the built
 * entity to ZusillaRachunek, with names resolved at runtime through StringTable lookups.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using StringTable = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Migrations;

	using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

	using Ixnoria.Common.Ixnoria.DAL.Contexts;

	public partial class UpdateIxnoriaZusillaStructure_6 : Migration
	{
		private sealed partial class RelationshipConfigurations
		{
			/// <summary>
			/// The principal type is named by string, so the model needs no CLR reference to it.
			/// </summary>
			internal void ConfigureZusillaRachunekRelation(EntityTypeBuilder b)
			{
				// Cascade delete together with a required key means deleting a ZusillaRachunek row
				// also deletes its dependent rows.
				unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", StringTable.tE1kD1vbB(-(2022925847) ^ -2022854565)).WithMany(StringTable.tE1kD1vbB(565256669 ^ 565186511))
					.HasForeignKey(StringTable.tE1kD1vbB(-(15835939) ^ -15765177)))
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired(required: true);
			}
		}
	}
}
