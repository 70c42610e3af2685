using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	/// <summary>
	/// Derives a connection string for each configured database from the one given, by swapping in
	/// the name taken from the file.
	/// </summary>
	public class KSQLDbConfigManager
	{
		private KSQLDbConfig _config;
		private Dictionary<EDatabaseType, Func<string>> _propertyDic;
		private string _connectionString;

		/// <summary>
		/// Klasa przeznaczona do pobierania informacji o bazach danych z konfiguracji
		/// </summary>
		/// <param name="config">konfiguracja będąca plikiem xml</param>
		/// <param name="connectionString">Connection string</param>
		public KSQLDbConfigManager(KSQLDbConfig config, string connectionString)
		{
			_config = config;
			_connectionString = connectionString;
			InitDictionary();
		}

		/// <summary>
		/// Lambdas read _config on each call, so they always see the current property values.
		/// </summary>
		private void InitDictionary()
		{
			_propertyDic = new Dictionary<EDatabaseType, Func<string>>()
			{
				{EDatabaseType.Main, () => _config.MainDatabaseName},
				{EDatabaseType.Ixnoria, () => _config.IxnoriaDatabaseName},
				{EDatabaseType.Skany, () => _config.SkanowaneDokumenyDatabaseName},
				{EDatabaseType.Kp, () => _config.KodyPocztoweDatabaseName},
			};
		}
		
		
		/// <summary>
		/// Returns null for a type with no mapping or a null or empty name, which tells the caller
		/// to fall back to searching.
		/// </summary>
		public DatabaseInfo GetDatabaseInfo(EDatabaseType dbType)
		{
			var dbInfo = new DatabaseInfo() {DatabaseType = dbType};
			if (_propertyDic.TryGetValue(dbType, out var v))
			{
				dbInfo.Name = v();
				
				// uwaga, to nie jest bug, domyślna wartość dla stringa
				if(dbInfo.Name == null || dbInfo.Name == string.Empty)
					return null;
				// Replaces the database name given by the connection string's database key. For example,
				// "Server=s;Database=Main" with the name "Skany2" becomes
				// "Server=s;Database=Skany2".
				dbInfo.ConnectionString = DatabaseNameSeeker.ReplaceDatabaseName(_connectionString, dbInfo.Name);
				dbInfo.IsFirstPick = true;
				return dbInfo;
			}
			else 
				return null;

		}

		
	}
}
