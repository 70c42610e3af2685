/*
 * Maps Kolejnoscsprawa to the KK_kolejnosc_sprawa table with lower-case column names and an index
 * on IdSprawy.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Proxies;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
#pragma warning disable CS1591
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
	internal class KolejnoscsprawaConfiguration : IContextConfiguration<Kolejnoscsprawa>
	{
		public void Configure(EntityTypeBuilder<Kolejnoscsprawa> entityBuilder)
		{
			entityBuilder.ToTable("KK_kolejnosc_sprawa");
			// HasName gives the database index the same name as its column, and without IsUnique
			// the index allows duplicate IdSprawy values.
			entityBuilder.HasIndex(e => e.IdSprawy).HasName("id_sprawy");
			entityBuilder.Property(x => x.ID).HasColumnName(@"ID");
			entityBuilder.Property(x => x.IdSprawy).HasColumnName(@"id_sprawy");
			entityBuilder.Property(x => x.Kolejnosc).HasColumnName(@"kolejnosc");
			entityBuilder.Property(x => x.Numer).HasColumnName(@"numer");
		}
	}
}
