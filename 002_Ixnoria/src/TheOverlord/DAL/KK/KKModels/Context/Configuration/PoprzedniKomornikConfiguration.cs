/*
 * Provides the EF Core configuration for PoprzedniKomornik. Configure adds nothing to its builder,
 * so no explicit table, key or column settings apply.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class PoprzedniKomornikConfiguration : IContextConfiguration<PoprzedniKomornik>
{
	public void Configure(EntityTypeBuilder<PoprzedniKomornik> entityBuilder)
	{
	}
}
