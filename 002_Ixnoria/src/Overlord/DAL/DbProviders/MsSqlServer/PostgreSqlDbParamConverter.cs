/*
 * Parameter converter chosen for PostgreSQL; it takes all formatting unchanged from
 * DbParamConverterBase.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.DAL.DbProviders.Common;

namespace Ixnoria.Overlord.DAL.DbProviders.MsSqlServer;

public class PostgreSqlDbParamConverter : DbParamConverterBase
{
	public override EDbProviderType DbProviderType => EDbProviderType.PostgreSQL;
}
