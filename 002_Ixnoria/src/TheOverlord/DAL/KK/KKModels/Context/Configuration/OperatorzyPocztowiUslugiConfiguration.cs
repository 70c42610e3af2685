/*
 * Implements IContextConfiguration for OperatorzyPocztowiUslugi with an empty Configure, so this
 * class adds no table, key or column settings for it.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class OperatorzyPocztowiUslugiConfiguration : IContextConfiguration<OperatorzyPocztowiUslugi>
{
    public void Configure(EntityTypeBuilder<OperatorzyPocztowiUslugi> entityBuilder)
    {
    }
}
