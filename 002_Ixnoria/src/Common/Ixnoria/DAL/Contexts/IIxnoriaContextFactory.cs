/*
 * Creates Ixnoria contexts from either a connection string data object or a raw connection string.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public interface IIxnoriaContextFactory
{
    IIxnoriaContext CreateContext(IConnectionStringData connectionStringData);
    IIxnoriaContext CreateContext(string connectionString);
}
