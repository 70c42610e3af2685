using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;


namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    /// <summary>
    /// Default factory that gives a new IxnoriaContext per call. The caller owns and disposes each
    /// returned context.
    /// </summary>
    public class IxnoriaContextFactory : IIxnoriaContextFactory
    {
        public virtual IIxnoriaContext CreateContext(IConnectionStringData connectionStringData)
        {
            IIxnoriaContext ixnoria = new IxnoriaContext(connectionStringData);
            return ixnoria;
        }

        public virtual IIxnoriaContext CreateContext(string connectionString)
        {
            IIxnoriaContext ixnoria = new IxnoriaContext(connectionString);
            return ixnoria;
        }
    }
}
