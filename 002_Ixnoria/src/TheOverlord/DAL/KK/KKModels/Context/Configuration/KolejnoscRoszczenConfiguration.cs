/*
 * Registers KolejnoscRoszczen under IContextConfiguration, but Configure sets nothing, so EF Core
 * conventions alone decide its table name, key and column mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Proxies;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
#pragma warning disable CS1591
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
	internal class KolejnoscRoszczenConfiguration : IContextConfiguration<KolejnoscRoszczen>
	{
		public void Configure(EntityTypeBuilder<KolejnoscRoszczen> entityBuilder)
		{
		}
	}
}
