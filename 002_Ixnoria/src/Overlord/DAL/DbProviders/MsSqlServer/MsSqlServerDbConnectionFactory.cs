/*
 * Creates SQL Server connections for the MsSqlServer provider type; each call returns a new,
 * unopened SqlConnection built from the given string.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Services;

namespace Ixnoria.Overlord.DAL.DbProviders.MsSqlServer;

public class MsSqlServerDbConnectionFactory : IDbConnectionFactory
{
	public EDbProviderType DbProviderType => EDbProviderType.MsSqlServer;

	public virtual IDbConnection CreateConnection(string connectionString)
	{
		return new SqlConnection(connectionString);
	}
}
