/*
 * Maps the Odsetki entity onto the PostgreSQL table "odsetki" for Entity Framework Core. Configure
 * names the key, index, columns and foreign key to match the existing schema, and links each row
 * to a Kwota.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class OdsetkiConfiguration : IContextConfiguration<Odsetki>
    {
		public void Configure(EntityTypeBuilder<Odsetki> entityBuilder)
		{
			entityBuilder.HasKey((Odsetki s) => s.ID).HasName("odsetki_id_key");
			entityBuilder.ToTable("odsetki");
			entityBuilder.HasIndex((Odsetki s) => s.IdKwoty).HasName("odsetki_id_kwoty_key");
			// The database assigns ID from the sequence odsetki_id_seq through nextval, so inserts
			// can leave ID unset.
			entityBuilder.Property((Odsetki s) => s.ID).HasDefaultValueSql("nextval('odsetki_id_seq'::regclass)");
			entityBuilder.Property((Odsetki s) => s.ID).HasColumnName("id");
			// Column names are camelCase and differ from the property names, so each one is mapped
			// explicitly.
			entityBuilder.Property((Odsetki s) => s.DataKoncowa).HasColumnName("dataKoncowa");
			entityBuilder.Property((Odsetki s) => s.DataPoczatkowa).HasColumnName("dataPoczatkowa");
			entityBuilder.Property((Odsetki s) => s.IdKwoty).HasColumnName("idKwoty");
			entityBuilder.Property((Odsetki s) => s.Kwotowe).HasColumnName("kwotowe");
			entityBuilder.Property((Odsetki s) => s.Lombardowe).HasColumnName("lombardowe");
			entityBuilder.Property((Odsetki s) => s.Maksymalne).HasColumnName("maksymalne");
			entityBuilder.Property((Odsetki s) => s.MaksymalneZaOpoznienie).HasColumnName("maksymalneZaOpoznienie");
			// Prowizja and StopaProcentowa are stored as numeric so fractional values keep full
			// precision.
			entityBuilder.Property((Odsetki s) => s.Prowizja).HasColumnName("prowizja").HasColumnType("numeric");
			entityBuilder.Property((Odsetki s) => s.StopaProcentowa).HasColumnName("stopaProcentowa").HasColumnType("numeric");
			entityBuilder.Property((Odsetki s) => s.TypOdsetek).HasColumnName("typOdsetek");
			// ClientSetNull clears IdKwoty only on tracked Odsetki when their Kwota is deleted,
			// and asks the database for no cascade.
			entityBuilder.HasOne((Odsetki d) => d.IdKwotyNavigation).WithMany((Kwota p) => p.Odsetki).HasForeignKey((Odsetki s) => s.IdKwoty)
				.HasConstraintName("odsetki_kwota_fk")
				.OnDelete(DeleteBehavior.ClientSetNull);
		}
	}
}
