/*
 * Maps the EsadAdnotacje entity onto the PostgreSQL table esad_adnotacje for Entity Framework
 * Core. It sets the key, column names, length limits, decimal precision and the foreign-key link
 * from IdSprawy to the IdSprawyNavigation parent.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
	internal class EsadAdnotacjeConfiguration : IContextConfiguration<EsadAdnotacje>
	{
		public void Configure(EntityTypeBuilder<EsadAdnotacje> entityBuilder)
		{
			entityBuilder.HasKey(t => t.ID).HasName("esad_adnotacje_pkey");

			entityBuilder.ToTable("esad_adnotacje");

			// The database supplies missing IDs from the esad_adnotacje_id_seq sequence through
			// nextval, so inserts that leave ID unset get the next sequence number.
			entityBuilder.Property(t => t.ID).HasColumnName("id").HasDefaultValueSql("nextval('esad_adnotacje_id_seq'::regclass)");

			entityBuilder.Property(t => t.Adnotacja).HasMaxLength(64).HasColumnName("adnotacja");

			entityBuilder.Property(t => t.DataCzynnosci).HasColumnName("data_czynnosci");

			entityBuilder.Property(t => t.DataWyslania).HasColumnName("data_wyslania");

			entityBuilder.Property(t => t.DataZakl).HasColumnName("data_zakl");

			entityBuilder.Property(t => t.IdAdnotacji).HasColumnName("id_adnotacji");

			entityBuilder.Property(t => t.IdKancelarii).HasColumnName("id_kancelarii");

			entityBuilder.Property(t => t.IdPracownika).HasColumnName("id_pracownika");

			entityBuilder.Property(t => t.IdSprawy).HasColumnName("id_sprawy");

			entityBuilder.Property(t => t.IdTytulu).HasColumnName("id_tytulu");

			// Holds up to 13 integer digits and 2 decimals, so PostgreSQL stores 1234.567 as
			// 1234.57.
			entityBuilder.Property(t => t.Kwota).HasColumnType("numeric(15, 2)").HasColumnName("kwota");

			entityBuilder.Property(t => t.Opis).HasColumnName("opis");

			entityBuilder.Property(t => t.OznaczeniePaczki).HasMaxLength(38).HasColumnName("oznaczenie_paczki");

			entityBuilder.Property(t => t.Status).HasColumnName("status");

			entityBuilder.Property(t => t.Typ).HasColumnName("typ");

			// With ClientSetNull, EF nulls IdSprawy only on tracked dependents when the parent is
			// deleted; the constraint itself gets no cascade action.
			entityBuilder.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.EsadAdnotacje).HasForeignKey(d => d.IdSprawy).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("esad_adnotacje_id_sprawy_fkey");
		}
	}
}
