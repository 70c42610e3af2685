/*
 * Gives callers one entry point to case data held by either of two third-party back ends, and
 * picks the matching database manager when a query runs. An Enter overload first initializes the
 * data layer from a connection string, connection data, a system type or the stored parameters,
 * and it throws unless that succeeded. Each query method then calls Init, which rereads the
 * current parameters, creates or swaps the manager for the stored system type, and forwards the
 * call to that manager. The single manager lives in _dbManager and is replaced, with the old one
 * disposed, whenever the stored system type changes between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

namespace Ixnoria.TheOverlord.DAL.Vault
{
	public class DatabaseVault : IDatabaseVault
	{
		/// <summary>
		/// Null until the first query; after that it holds the manager for the system type Init
		/// last saw.
		/// </summary>
		private IDbManager? _dbManager;

		/// <summary>
		/// Private, so instances only come from Enter after initialization has been checked.
		/// </summary>
		private DatabaseVault()
		{
			_dbManager = null;
		}

		public static IDatabaseVault Enter(string connectionString)
		{
			var initializationResult = DALInitializer.GetAccessPoint().InitializeDal(connectionString);
			CheckConnParams(initializationResult);
			return new DatabaseVault();
		}

		public static IDatabaseVault Enter(IConnectionStringData connectionStringData)
		{
			var initializationResult = DALInitializer.GetAccessPoint().InitializeDal(connectionStringData);
			CheckConnParams(initializationResult);
			return new DatabaseVault();
		}

		public static IDatabaseVault Enter(EMelnotor systemType)
		{
			var initializationResult = DALInitializer.GetAccessPoint()
				.InitializeDal(systemType);
			CheckConnParams(initializationResult);
			return new DatabaseVault();
		}

		/// <summary>
		/// Sets no new parameters; it relies on parameters stored by an earlier initialization and
		/// throws if there are none.
		/// </summary>
		public static IDatabaseVault Enter()
		{
			var initializationResult = DALInitializer.GetAccessPoint().GetDbParams();
			CheckConnParams(initializationResult);
			return new DatabaseVault();
		}

		public int[] GetExistingLataSpraw()
		{
			return Init().GetExistingLataSpraw();
		}

		public IKomornikBasicData GetKomornikBasicData()
		{
			return Init().GetKomornikBasicData();
		}

		public PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs)
		{
			return Init().GetIdSprawDluznikow(pairs);
		}

		public IWierzyciel[] GetAllWierzyciele()
		{
			IWierzyciel[] result;
			result = Init().GetAllWierzyciele();
			return result;
		}

		public PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs)
		{
			return Init().GetIdSprawWierzycieli(pairs);
		}

		public DateTime GetCurrentDate()
		{
			return Init().GetCurrentDate();
		}

		public string[] GetAllPeseleDluznikow()
		{
			return Init().GetAllPeseleDluznikow();
		}

		public DluznikBasicData[] GetAllDluznicyBasicData()
		{
			return Init().GetAllDluznicyBasicData();
		}

		public int[] GetAllIdSpraw()
		{
			return Init().GetAllIdSpraw().ToArray();
		}

		public KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<string>? kodyKlauzul)
		{
			// A null list becomes an empty array rather than null, so the other overload always
			// gets a collection; for example ["A", "B"] becomes two DataBox items.
			var enumerable = kodyKlauzul?.Select(x => DataBox.Create(x));
			var arr = enumerable?.ToArray() ?? Array.Empty<DataBox<string>>();
			return GetIdSprawByKodyKlauzul(arr);
		}

		public KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>>? kodyKlauzul)
		{
			var result = Init().GetIdSprawByKodyKlauzul(kodyKlauzul);
			// Each row keeps its clause code and turns its case ids into an array, where null
			// stays null; null is passed as the third constructor argument.
			var converted = result
				.Select(x => new KodKlauzuliSprawyBindingSingle(
					x.KodKlauzuli,
					x.IdSpraw?.ToArray(),
					null));
			return new KodKlauzuliSprawyBindingCollection(converted);
		}

		public string[] GetAllKodyKlauzulInDatabase()
		{
			return Init().GetAllKodyKlauzulInDatabase();
		}

		public TinySprawa[] GetTinySprawy(IEnumerable<int>? ids)
		{
			return Init().GetTinySprawy(ids);
		}

		public TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy>? sygnatury)
		{
			return Init().GetTinySprawy(sygnatury);
		}

		public TinySprawa[] GetTinySprawy(DateTime dataOD, DateTime dataDO, ETypSprawy typSprawy)
		{
			return Init().GetTinySprawy(dataOD, dataDO, typSprawy);
		}

		public TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
		{
			return Init().GetTinySprawy(yearFromSygnatura_FROM, yearFromSygnatura_TO);
		}

		public TinySprawa[] GetAllTinySprawy()
		{
			return Init().GetAllTinySprawy();
		}

		public DbAccessibilityResult CheckPermissions()
		{
			// Called only for its checks, which throw when parameters are missing or the system
			// type is unsupported; the probe itself uses ContextFactory, not the manager.
			Init();
			return DbPermissionsChecker.CheckPermissions();
		}

		public string[] GetRecognizedDatabasesNames()
		{
			return Init().GetRecognizedDatabasesNames();
		}

		public DBConnectionParams GetDbParams()
		{
			// Unlike the query methods, this does not go through Init, so no manager is created or
			// swapped.
			var result = DALInitializer.GetAccessPoint().GetDbParams();
			return result.ConnParams!;
		}

		private IDbManager Init()
		{
			// Parameters are reread on every call, so re-initializing with another system type
			// takes effect on the next query.
			var result = DALInitializer.GetAccessPoint().GetDbParams();
			CheckConnParams(result);
			switch (result.ConnParams!.SystemType)
			{
				case EMelnotor.KancelariaKomornika:
					// The type test keeps an existing manager of the right kind; a null field also
					// fails the test, which is how the first query creates a manager.
					if (_dbManager is not KKDbManager)
					{
						CreateNewDbManager(() => new KKDbManager());
					}

					break;
				case EMelnotor.KomornikSQL:
					if (_dbManager is not KSQLDbManager)
					{
						CreateNewDbManager(() => new KSQLDbManager());
					}

					break;
				default:
					// Any other system type fails here, even if a manager from an earlier type
					// still exists.
					throw new WrongThirdPartyAppException(result.ConnParams.SystemType);
			}

			return _dbManager!;
		}

		private void CreateNewDbManager(Func<IDbManager> createAction)
		{
			// The outgoing manager is disposed before it is replaced, if it implements
			// IDisposable.
			var disp = _dbManager as IDisposable;
			if (disp != null)
			{
				disp.Dispose();
			}

			_dbManager = createAction();
		}

		private static void CheckConnParams(DBInitializationResult? dbParams = null)
		{
			// A null result counts as failure. The initializer's own exception is rethrown when
			// present; otherwise a generic exception says the connection parameters have not been
			// set.
			if (dbParams?.IsSuccessful != true)
			{
				throw dbParams?.Exception ?? new Exception($"Parametry połączenia do bazy danych nie zostały ustanowione.{Environment.NewLine}Proszę w pierwszej kolejności przypisać im wartość.");
			}
		}
	}
}
