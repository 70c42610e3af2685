/*
 * Fulfils the configuration contract for OprocentowaniaStale, but its Configure adds no mapping,
 * so the entity gets no keys, indexes, table or column names from here.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class OprocentowaniaStaleConfiguration : IContextConfiguration<OprocentowaniaStale>
    {
        public void Configure(EntityTypeBuilder<OprocentowaniaStale> entityBuilder)
        {
            
        }
    }
}
