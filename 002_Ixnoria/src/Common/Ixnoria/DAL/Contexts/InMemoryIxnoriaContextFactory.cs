using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    /// <summary>
    /// Factory for tests and offline use that ignores any connection data and always returns a new
    /// InMemoryIxnoriaContext.
    /// </summary>
    public class InMemoryIxnoriaContextFactory : IIxnoriaContextFactory
    {
        public virtual IIxnoriaContext CreateContext(IConnectionStringData connectionStringData)
        {
            // The connection data is ignored on purpose, since the in-memory provider needs no
            // connection.
            return CreateContext();
        }

        public virtual IIxnoriaContext CreateContext(string connectionString)
        {
            return CreateContext();
        }

        private IIxnoriaContext CreateContext()
        {
            IIxnoriaContext ixnoria = new InMemoryIxnoriaContext();
            return ixnoria;
        }
    }
}
