/*
 * Runs a repository build in a fixed sequence. First it sets the download order from the managers,
 * then downloads every table into the shared dictionary in that order, then runs the binders. The
 * downloading and binding phases are each timed by the diagnostics monitor. The three helper
 * managers are created once per RepositoryManager and reused across builds.
 */
using System;
               using System.Collections.Generic;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers;
               using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management
{
    internal class RepositoryManager<T_Config>
        where T_Config : RepositoryConfig
    {
        private readonly DependenciesManager<T_Config> _dependenciesManager;
        private readonly DownloadingManager<T_Config> _downloadingManager;
        private readonly BindingManager<T_Config> _bindingManager;

        public RepositoryManager()
        {
            _dependenciesManager = new DependenciesManager<T_Config>();
            _downloadingManager = new DownloadingManager<T_Config>();
            _bindingManager = new BindingManager<T_Config>();
        }

        public void BuildRepository(Dictionary<Type, SingleTableManagerBase<T_Config>> managers,
                                    Dictionary<Type, SingleTableData> singleTableArrays,
                                    IEnumerable<BinderBase<T_Config>> binders,
                                    DiagnosticsMonitor diagnosticsMonitor,
                                    IDalNotificationToken dalToken)
        {
            // The order has to exist before downloading, because DownloadAllData processes types
            // by their round numbers.
            var typesToDownload = _dependenciesManager.EstablishOrder(managers);

            // If downloading throws, FinishDownloading is never reached, the download stopwatch
            // keeps running, and binding does not happen.
            diagnosticsMonitor.StartDownloading();
            _downloadingManager.DownloadAllData(singleTableArrays, managers, typesToDownload, dalToken);
            diagnosticsMonitor.FinishDownloading();

            diagnosticsMonitor.StartBinding();
            // Binding starts only after every type has finished downloading. diagnosticsMonitor is
            // used without a null check, so it must be supplied.
            _bindingManager.BindAllData(binders);
            diagnosticsMonitor.FinishBinding();
        }
    }
}
