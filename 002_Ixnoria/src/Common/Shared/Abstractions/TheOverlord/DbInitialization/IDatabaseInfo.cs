/*
 * Defines two read contracts that describe a database. IDatabaseInfo gives a read-only type, name,
 * connection string, optional number and optional year. The obsolete IDbInfo has settable members
 * but no connection string.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;


public interface IDatabaseInfo
{
	EDatabaseType DatabaseType { get; }

	string Name { get; }
	string ConnectionString { get; }
	int? DbNumber { get; }

	int? Year { get; }
}

[Obsolete("Use Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization.IDatabaseInfo instead")]
public interface IDbInfo
{
	EDatabaseType DatabaseType { get; set; }

	int? DbNumber { get; set; }

	string Name { get; set; }

	int? Year { get; set; }
}
