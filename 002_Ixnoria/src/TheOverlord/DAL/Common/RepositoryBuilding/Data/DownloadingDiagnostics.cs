/*
 * Gathers every per-table and per-binding measurement from one repository build into an immutable
 * result, together with three millisecond totals: the whole operation, downloading, and binding.
 * DiagnosticsMonitor.ExtractDiagnosticsData builds it from its concurrent bags. Newtonsoft.Json
 * can also build it through the marked constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public class DownloadingDiagnostics
    {
        /// <summary>
        /// JsonConstructor lets Newtonsoft.Json call this internal constructor, matching parameters
        /// to properties by name.
        /// </summary>
        [JsonConstructor]
        internal DownloadingDiagnostics(
            IEnumerable<TableDownloadingDiagnostics> tableDownloadingDiagnosticsCollection,
            IEnumerable<BindingDiagnostics> bindingsDiagnosticsCollection,
            long entireOperationMiliseconds,
            long downloadingMiliseconds,
            long bindingMiliseconds)
        {
            // A null collection throws here rather than becoming empty. ToArray freezes the
            // measurements gathered so far, so adding to the monitor's bags afterwards does not
            // change this result.
            TableDownloadingDiagnosticsCollection = tableDownloadingDiagnosticsCollection?.ToArray() ?? throw new ArgumentNullException(nameof(tableDownloadingDiagnosticsCollection));
            BindingsDiagnosticsCollection = bindingsDiagnosticsCollection?.ToArray() ?? throw new ArgumentNullException(nameof(bindingsDiagnosticsCollection));
            EntireOperationMiliseconds = entireOperationMiliseconds;
            DownloadingMiliseconds = downloadingMiliseconds;
            BindingMiliseconds = bindingMiliseconds;
        }

        public TableDownloadingDiagnostics[] TableDownloadingDiagnosticsCollection { get; }

        public BindingDiagnostics[] BindingsDiagnosticsCollection { get; }

        public long EntireOperationMiliseconds { get; }

        public long DownloadingMiliseconds { get; }

        public long BindingMiliseconds { get; }
    }
}
