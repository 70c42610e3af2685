/*
 * Hands out a new LazyLoadedIxnoriaContext on every call without caching it, so each caller gets
 * an independent context whose navigation properties load on first access.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    public class LazyLoadedIxnoriaContextFactory : IIxnoriaContextFactory
    {
        public virtual IIxnoriaContext CreateContext(IConnectionStringData connectionStringData)
        {
            IIxnoriaContext ixnoria = new LazyLoadedIxnoriaContext(connectionStringData);
            return ixnoria;
        }

        public virtual IIxnoriaContext CreateContext(string connectionString)
        {
            IIxnoriaContext ixnoria = new LazyLoadedIxnoriaContext(connectionString);
            return ixnoria;
        }
    }
}
