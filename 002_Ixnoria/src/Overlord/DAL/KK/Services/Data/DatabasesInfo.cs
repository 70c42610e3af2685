/*
 * Holds the result of searching a SQL server for KK databases: lists of scan and letter databases
 * plus single history, porta and main databases, all fixed at construction and read through
 * properties.
 */
using Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;
using System.Collections.Generic;

namespace Ixnoria.Overlord.DAL.KK.Services.Data;

/// <summary>
/// Wynik wyszukiwania baz KK na SQL serwerze.
/// </summary>
public sealed class DatabasesInfo
{
	private readonly DatabaseInfo[] _skanyDbs = null!;
	private readonly DatabaseInfo[] _pismaDbs = null!;
	private readonly SimpleDatabaseInfo _historiaDb;
	private readonly SimpleDatabaseInfo _portaDb;
	private readonly SimpleDatabaseInfo _mainDb;

	public DatabasesInfo(
		IEnumerable<DatabaseInfo> skanyDbs,
		IEnumerable<DatabaseInfo> pismaDbs,
		SimpleDatabaseInfo historiaDb,
		SimpleDatabaseInfo portaDb,
		SimpleDatabaseInfo mainDb)
	{
		// The two lists are stored as arrays via ToArraySafe, so the properties below hand out
		// those arrays rather than the sequences passed in.
		_skanyDbs = skanyDbs.ToArraySafe();
		_pismaDbs = pismaDbs.ToArraySafe();
		_historiaDb = historiaDb;
		_portaDb = portaDb;
		_mainDb = mainDb;
	}

	public IEnumerable<DatabaseInfo> SkanyDbs => _skanyDbs;
	public IEnumerable<DatabaseInfo> PismaDbs => _pismaDbs;
	public SimpleDatabaseInfo HistoriaDb => _historiaDb;
	public SimpleDatabaseInfo PortaDb => _portaDb;
	public SimpleDatabaseInfo MainDb => _mainDb;
}
