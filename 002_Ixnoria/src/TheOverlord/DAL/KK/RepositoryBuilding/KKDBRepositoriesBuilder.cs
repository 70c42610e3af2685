using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding
{
	/// <summary>
	/// Fluent builder: Add/AddEverything and the option methods only record settings, and Build
	/// opens the contexts and downloads the data. Each call mutates this instance, so settings
	/// carry over between Build calls.
	/// </summary>
	public class KKDBRepositoriesBuilder : ILoggable
	{
		private readonly KKRepositoryConfig _config;
		private readonly Lazy<KKDALKspPortaIssuesFixer> _fixerManager;

		private bool _logRepoConfigData;
		private DataBox<DownloadingDiagnostics> _diagnosticsData;

		/// <summary>
		/// When initialize is true, dbProvider must be non-null, because .Value throws
		/// InvalidOperationException on null; the public overloads either pass both values or pass
		/// initialize false.
		/// </summary>
		private KKDBRepositoriesBuilder(string connectionString, EDBProvider? dbProvider, bool initialize)
		{
			_logRepoConfigData = true;
			_diagnosticsData = null;

			// Initialization runs before any context is created, so every later ContextFactory
			// call in this builder sees the configured connection.
			if (initialize)
				KKDALInitialization.Initialize(connectionString, dbProvider.Value);

			_config = new KKRepositoryConfig();
			// The fixer is created on first use, so builds with FixKspAndPortaRecords off never
			// construct it.
			_fixerManager = new Lazy<KKDALKspPortaIssuesFixer>();
		}
		/// <summary>
		/// Creates a new instance of <see cref="KKDBRepositoriesBuilder"/>, designed for building repositories for KK DB, initializing the DAL with the passed connection string and the specified database engine type.
		/// </summary>
		public static KKDBRepositoriesBuilder Create(string connectionString, EDBProvider dbProvider)
		{
			KKDBRepositoriesBuilder builder = new KKDBRepositoriesBuilder(connectionString, dbProvider, true);
			return builder;
		}
		/// <summary>
		/// Creates a new instance of <see cref="KKDBRepositoriesBuilder"/>, designed for building repositories for KK DB, without initializing the DAL.
		/// </summary>
		public static KKDBRepositoriesBuilder Create()
		{
			KKDBRepositoriesBuilder builder = new KKDBRepositoriesBuilder(null, null, false);
			return builder;
		}


		/// <summary>
		/// Adds the specified <typeparamref name="T"/> type and all entities related to it within the DB.
		/// </summary>
		/// <typeparam name="T">Entity type to be added.</typeparam>
		public KKDBRepositoriesBuilder Add<T>() where T : IKKDbEntity
		{
			_config.Include<T>();
			return this;
		}
		/// <inheritdoc cref="Add{T}"/>
		public KKDBRepositoriesBuilder Add(Type type)
		{
			_config.Include(type);
			return this;
		}
		/// <inheritdoc cref="Add{T}"/>
		public KKDBRepositoriesBuilder Add(IEnumerable<Type> types)
		{
			foreach (Type type in types)
				_config.Include(type);

			return this;
		}

		/// <summary>
		/// Adds all entities from entire DB context.
		/// </summary>
		/// <param name="exceptThose">Types to be excluded</param>
		public KKDBRepositoriesBuilder AddEverything(IEnumerable<Type> exceptThose = null)
		{
			var dbsInfo = ContextFactory.GetAllDbInfos();

			// First throws InvalidOperationException if no Skany or Pisma database info is
			// registered, so both must exist before AddEverything is called.
			var dbSkanyInfo = dbsInfo.First(x => x.DatabaseType == EDatabaseType.Skany);
			var dbPismInfo = dbsInfo.First(x => x.DatabaseType == EDatabaseType.Pisma);

			// The contexts are only used to enumerate their entity types and are disposed before
			// return. No data is loaded here.
			using (var context = ContextFactory.CreateContext<KKContext>(true))
			using (var contextHIST = ContextFactory.CreateContext<KKContextHIST>(true))
			using (var contextPRZ = ContextFactory.CreateContext<KKContextPRZ>(true))
			using (var contextS = ContextFactory.CreateContext<KKContextS>(dbSkanyInfo, true))
			using (var contextP = ContextFactory.CreateContext<KKContextP>(dbPismInfo, true))
			{
				_config.IncludeEntireContext(context, exceptThose);
				_config.IncludeEntireContext(contextHIST, exceptThose);
				_config.IncludeEntireContext(contextPRZ, exceptThose);
				_config.IncludeEntireContext(contextS, exceptThose);
				_config.IncludeEntireContext(contextP, exceptThose);

				return this;
			}
		}

		public KKDBRepositoriesBuilder GenerateLogForKspFixer(bool generateLogForKspFixer = true)
		{
			_config.GenerateLogForKspFixer = generateLogForKspFixer;
			return this;
		}
		public KKDBRepositoriesBuilder FixKspAndPortaRecords(bool fixKspAndPortaRecords = true)
		{
			_config.FixKspAndPortaRecords = fixKspAndPortaRecords;
			return this;
		}
		public KKDBRepositoriesBuilder LogRepoConfigData(bool logRepoConfigData = true)
		{
			_logRepoConfigData = logRepoConfigData;
			return this;
		}

		public KKDBRepositoriesBuilder ExtractDiagnosticsData(out DataBox<DownloadingDiagnostics> diagnosticsData)
		{
			// A fresh box replaces any earlier one, so only the last caller's box is filled.
			// Passing a box also switches diagnostics mode on for Build.
			diagnosticsData = new DataBox<DownloadingDiagnostics>();
			_diagnosticsData = diagnosticsData;
			return this;
		}

		/// <summary>
		/// Builds the repository.
		/// Includes all <see cref="KKModels.Sprawy"/> and their child entities.
		/// </summary>
		public Sprawy[] Build(IEnumerable<int> sprawyIds, IDalNotificationToken dalToken = null)
		{
			Sprawy[] result = BuildInternal(sprawyIds, dalToken);
			return result;
		}

		private Sprawy[] BuildInternal(IEnumerable<int> sprawyIds, IDalNotificationToken dalToken)
		{
			// Sprawy is always included, even when nothing else was added, because Build returns
			// Sprawy records. This changes the shared config, so it persists after Build.
			_config.Include<Sprawy>();

			using (var contextK = ContextFactory.CreateContext<KKContext>(true))
			using (var contextH = ContextFactory.CreateContext<KKContextHIST>(true))
			using (var contextR = ContextFactory.CreateContext<KKContextPRZ>(true))
			{
				// Diagnostics are collected only when ExtractDiagnosticsData was called
				// beforehand.
				bool isDiagnosticsModeEnabled = _diagnosticsData != null;
				var repoConfigurator = new KKRepositoryConfigurator(contextK, contextH, contextR);

				// Build the configuration.
				KKRepository repo = repoConfigurator.Configure(_config, sprawyIds, isDiagnosticsModeEnabled);

				// Log.
				if (_logRepoConfigData)
					this.Log(repo.GetConfigurationInfo());

				// Download repo data from DB.
				repo.BuildRepository(dalToken);

				// With no matching rows this yields an empty array rather than null, so the fixers
				// and callers never receive null.
				var sprawyArray = repo.GetSingleTableData<Sprawy>().GetEmptyArrayIfNull();

				// Get diagnostics object.
				if (isDiagnosticsModeEnabled)
					_diagnosticsData.Thingy1 = repo.ExtractDownloadingDiagnosticsData();

				// Run fixers.
				RunFixersIfEnabled(repo, sprawyArray);

				return sprawyArray;
			}
		}

		/// <summary>
		/// The fixers change the Sprawy objects in place after download. They are never written
		/// back through the contexts here.
		/// </summary>
		private void RunFixersIfEnabled(KKRepository repo, Sprawy[] sprawy)
		{
			// Normalize account numbers.
			KontaFixer.Fix(sprawy);


			// Old Fixer.
			if (_config.FixKspAndPortaRecords)
				_fixerManager.Value.Fix(sprawy, _config.GenerateLogForKspFixer);
		}
	}
}
