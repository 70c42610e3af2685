using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding
{
	/// <summary>
	/// Holds the loaded tables of one database: the table managers download them in dependency
	/// order, then the binders join them.
	/// </summary>
	public class Repository<T_Config> : IDiagnosableRepository where T_Config : RepositoryConfig
	{
		private readonly T_Config _config;
		private readonly Dictionary<Type, SingleTableManagerBase<T_Config>> _managers;
		private readonly Dictionary<Type, SingleTableData> _singleTableArrays;
		private readonly List<BinderBase<T_Config>> _binders;
		private readonly DiagnosticsMonitor _diagnosticsMonitor;
		private readonly DataRequestValidator<T_Config> _validator;

		public Repository(T_Config config, bool isDiagnosticsModeEnabled)
		{
			_config = config;
			_managers = new Dictionary<Type, SingleTableManagerBase<T_Config>>();
			_singleTableArrays = new Dictionary<Type, SingleTableData>();
			_binders = new List<BinderBase<T_Config>>();
			_diagnosticsMonitor = new DiagnosticsMonitor(isDiagnosticsModeEnabled);
			_validator = new DataRequestValidator<T_Config>();
			IsDiagnosticsModeEnabled = isDiagnosticsModeEnabled;
		}

		public bool IsDiagnosticsModeEnabled { get; }

		public T_Config GetConfig() => _config;

		/// <summary>
		/// Only one manager per managed type is allowed: Dictionary.Add throws for a second one.
		/// </summary>
		public void AddManager(SingleTableManagerBase<T_Config> manager)
		{
			manager.AttachRepository(this);
			_managers.Add(manager.GetManagedType(), manager);
		}

		/// <summary>
		/// Binders are kept in registration order.
		/// </summary>
		public void AddBinder(BinderBase<T_Config> binder)
		{
			binder.AttachRepository(this);
			_binders.Add(binder);
		}

		/// <summary>
		/// Diagnostics measure the whole build, including downloading by managers and joining by
		/// binders.
		/// </summary>
		public void BuildRepository(IDalNotificationToken dalToken = null)
		{
			_diagnosticsMonitor.StartOperation();
			new RepositoryManager<T_Config>().BuildRepository(_managers, _singleTableArrays, _binders, _diagnosticsMonitor, dalToken);
			_diagnosticsMonitor.FinishOperation();
		}

		/// <summary>
		/// True only once the build has stored data for T; unlike GetSingleTableData, this does not
		/// run the validator.
		/// </summary>
		public bool ContainsData<T>() where T : IDbEntity => _singleTableArrays.ContainsKey(typeof(T));

		public SingleTableData<T> GetSingleTableData<T>() where T : IDbEntity
		{
			// Validation runs before the lookup. The cast relies on the data stored under
			// typeof(T) being SingleTableData<T>.
			_validator.ValidateDataForRequestedType(typeof(T), _managers, _singleTableArrays);
			return (SingleTableData<T>)_singleTableArrays[typeof(T)];
		}

		public string GetConfigurationInfo()
		{
			var info = new StringBuilder();
			info.AppendLine($"{GetType().Name}: {_managers.Count} managers, {_binders.Count} binders");
			info.AppendLine("Included: " + string.Join(", ", _config.GetIncludedTypes().Select(x => x.Name)));
			return info.ToString();
		}

		public void AddDiagnosticsDataForDownloadedType<T_MeasuredType>(TimeSpan elapsedTime, IEnumerable<T_MeasuredType> downloadedData)
		{
			_diagnosticsMonitor.AddMeasurement(new TableDownloadingDiagnostics<T_MeasuredType>(elapsedTime, downloadedData));
		}

		/// <summary>
		/// Despite its name, this overload records a binding measurement for two bound collections,
		/// not a download.
		/// </summary>
		public void AddDiagnosticsDataForDownloadedType<T_FirstBoundType, T_SecondBoundType>(TimeSpan elapsedTime,
			IEnumerable<T_FirstBoundType> firstEndOfBindingCollection, IEnumerable<T_SecondBoundType> secondEndOfBindingCollection)
		{
			_diagnosticsMonitor.AddMeasurement(new BindingDiagnostics<T_FirstBoundType, T_SecondBoundType>(elapsedTime,
				firstEndOfBindingCollection, secondEndOfBindingCollection));
		}

		public DownloadingDiagnostics ExtractDownloadingDiagnosticsData() => _diagnosticsMonitor.ExtractDiagnosticsData();
	}
}
