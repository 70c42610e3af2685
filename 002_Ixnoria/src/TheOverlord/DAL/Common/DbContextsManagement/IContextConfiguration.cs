using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement
{
    /// <summary>
    /// Interfejs służący do konfigurowania mapowania procesu tożsamości EntityFrame.
    /// </summary>
    /// <typeparam name="T">Typ śledzony przez Entity Framework Identity</typeparam>
    public interface IContextConfiguration<T> where T : class, IDbEntity
    {
        void Configure(EntityTypeBuilder<T> entityBuilder);
    }
}
