/*
 * Shared base for the SQL Server and PostgreSQL seekers, with a factory that picks the seeker for
 * a provider. The constructor loads KSQLDbConfig.xml into a KSQLDbConfigManager.
 * SearchForDatabases first runs the base search. When the config file parsed, it then replaces the
 * result with one entry each for Main, Ixnoria, Skany and Kp. A name from the config wins; an
 * empty one falls back to the base lookup. PopulateRegexDictionary supplies the base class with a
 * name pattern for each database type.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	/// <summary>
	/// Definiuje wyszukiwacza angazujacego zapytaie do serwera MS SQL Server
	/// </summary>
	internal abstract class KSQLDatabaseNameSeeker : DatabaseNameSeeker, ILoggable
	{
		private readonly KSQLDbConfigManager _dbConfigManager;
		/// <summary>
		/// The path is resolved against the application's base directory, not the current working
		/// directory.
		/// </summary>
		private readonly string CONFIG_PATH = System.IO.Path.Combine(System.AppContext.BaseDirectory, "KSQLConfig", "KSQLDbConfig.xml");

		/// <summary>
		/// Becomes true only when the file exists and deserializes; otherwise the base search
		/// result is kept as is.
		/// </summary>
		private bool _configExists = false;
		private readonly EDBProvider _dbProvider = EDBProvider.SQLServer;
		public override EDBProvider DBProvider => _dbProvider;
		
		internal KSQLDatabaseNameSeeker(IDatabaseNameSeekerDBHelper databaseNameSeekerDBHelper, string connectionString) : base(databaseNameSeekerDBHelper, connectionString)
		{
			// GetConfig also sets _configExists, and SearchForDatabases relies on both that flag
			// and _dbConfigManager.
			var conf = GetConfig();
			_dbConfigManager = new KSQLDbConfigManager(conf,connectionString);
		}

		/// <summary>
		/// The in-memory provider gets a seeker outside this hierarchy that needs no DB helper; any
		/// other unlisted provider throws ArgumentException.
		/// </summary>
		internal static IDatabaseNameSeeker Create(string connectionString, EDBProvider dbProvider)
		{
			return dbProvider switch
			{
				EDBProvider.SQLServer => new KSQL_SQLServer_DatabaseNameSeeker(new DatabaseNameSeekerSQLServerHelper(),
					connectionString),

				EDBProvider.PostgreSQL => new KSQL_Postgres_DatabaseNameSeeker(new DatabaseNameSeekerPostgresHelper(),
					connectionString),

				EDBProvider.InMemory => new KSQL_InMemory_DatabaseNameSeeker(connectionString),

				_ => throw new System.ArgumentException("Pustą starszą złoży ci jego giermek")
			};
		}

		protected override void SearchForDatabases()
		{
			base.SearchForDatabases();
			if (_configExists)
			{
				var list = new List<DatabaseInfo>();
				// With a config present the list holds exactly these four entries, in this order,
				// whatever the base search found.
				var arr = new[]
				{
					EDatabaseType.Main, EDatabaseType.Ixnoria, EDatabaseType.Skany, EDatabaseType.Kp
				};
				foreach (var db in arr)
				{
					var dbInfo = _dbConfigManager.GetDatabaseInfo(db);
					if (dbInfo == null)
						dbInfo = GetDatabaseInfo(db,null,null);
					list.Add(dbInfo);
				}

				_databases = list;
			}
		}
		

		/// <summary>
		/// Case-insensitive matches of a whole word containing a fragment; e.g.
		/// "Archiwum_Skany2023" contains "skan", so it matches Skany.
		/// </summary>
		protected override Dictionary<EDatabaseType, Regex> PopulateRegexDictionary()
		{
			var dic = new Dictionary<EDatabaseType, Regex>()
			{
				{EDatabaseType.Ixnoria, new Regex("(\\w*ixnoria\\w*)", RegexOptions.IgnoreCase) },
				{EDatabaseType.Main, new Regex("(\\w*głów\\w*|\\w*glow\\w*)", RegexOptions.IgnoreCase) },
				{EDatabaseType.Skany, new Regex("(\\w*skan\\w*)", RegexOptions.IgnoreCase) },
				{EDatabaseType.Kp, new Regex("(\\w*kp\\w*|\\w*pocztowych\\w*)", RegexOptions.IgnoreCase) }
			};
			return dic;
		}


		private KSQLDbConfig GetConfig()
		{
			var config = new KSQLDbConfig();
			if (File.Exists(CONFIG_PATH))
			{
				try
				{
					 config = XmlSerialization.Default.Deserialize<KSQLDbConfig>(CONFIG_PATH);
					_configExists = true;
				}
				catch (System.Exception e)
				{
					// A malformed file is only logged, and the empty default config is returned.
					this.LogError(e, "Wystąpił bład podczas parsowania pliku konfigiguracyjnego KSQLConfig");
				}

			}
			return config;
		}
		
		
		
	}
}
