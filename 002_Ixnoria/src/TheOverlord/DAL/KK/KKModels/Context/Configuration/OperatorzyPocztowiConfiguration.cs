/*
 * Implements IContextConfiguration for OperatorzyPocztowi but adds no Fluent API settings, so EF
 * Core derives its table, key and columns elsewhere.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class OperatorzyPocztowiConfiguration : IContextConfiguration<OperatorzyPocztowi>
{
    public void Configure(EntityTypeBuilder<OperatorzyPocztowi> entityBuilder)
    {
    }
}
