/*
 * Supplies the connection string data used to reach the Ixnoria database.
 */
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.CommonData.Connection;

public interface IIxnoriaConnectionStringDataProvider
{
    IConnectionStringData GetIxnoriaConnectionStringData();
}
