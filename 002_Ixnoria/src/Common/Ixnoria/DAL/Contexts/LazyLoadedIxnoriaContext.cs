using Ixnoria.Common.Shared.Abstractions.Database;

using Ixnoria.Common.Ixnoria.DAL.Models;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    /// <summary>
    /// IxnoriaContext with lazy-loading proxies enabled, so navigation properties load on first
    /// access instead of through explicit Include calls.
    /// </summary>
    internal class LazyLoadedIxnoriaContext : IxnoriaContext
    {
        public LazyLoadedIxnoriaContext(IConnectionStringData connectionStringData) : base(connectionStringData)
        {
        }

        public LazyLoadedIxnoriaContext(string connectionString) : base(connectionString)
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Proxies are added before the base configuration runs. Lazy loading needs navigations
            // the proxies can override, i.e. virtual ones.
            optionsBuilder.UseLazyLoadingProxies(true);
            base.OnConfiguring(optionsBuilder);
        }
    }
}
