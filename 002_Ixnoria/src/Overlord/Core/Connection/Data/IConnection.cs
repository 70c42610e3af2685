/*
 * Disposable pairing of an ADO.NET IDbConnection with the EDbProviderType it was made for.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using System;
using System.Data;

namespace Ixnoria.Overlord.Core.Connection.Data;
public interface IConnection : IDisposable
{
    public IDbConnection DbConnection { get; }
    public EDbProviderType ProviderType { get; }
}
