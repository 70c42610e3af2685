/*
 * Diagnostics record for one table download: the elapsed time goes to the base, and the rows are
 * kept as arrays, boxed in the base and typed in the generic subclass. Both row arrays are ignored
 * by JSON serialization, so only the type name and base data are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public abstract class TableDownloadingDiagnostics : SingleDignosticsBase
    {
        private Type _downloadedType;

        public TableDownloadingDiagnostics(Type downloadedType, TimeSpan elapsedTime, IEnumerable<object> boxedDownloadedData) : base(elapsedTime)
        {
            DownloadedType = downloadedType;
            // Null input becomes an empty array, and ToArray takes a copy so later changes to the
            // source sequence do not show here.
            BoxedDownloadedData = boxedDownloadedData?.ToArray() ?? Array.Empty<object>();
        }

        public Type DownloadedType
        {
            get => _downloadedType;
            private set
            {
                _downloadedType = value;
                // Keeps the name in step with the type.
                DownloadedTypeName = value.Name;
            }
        }

        public string DownloadedTypeName
        {
            get;
            private set;
        }

        [JsonIgnore]
        public object[] BoxedDownloadedData
        {
            get;
        }
    }

    public class TableDownloadingDiagnostics<T_DownloadedEntity> : TableDownloadingDiagnostics
    {
        public TableDownloadingDiagnostics(TimeSpan elapsedTime, IEnumerable<T_DownloadedEntity> downloadedData)
            : base(typeof(T_DownloadedEntity), elapsedTime, downloadedData?.Cast<object>())
        {
            DownloadedData = downloadedData?.ToArray() ?? Array.Empty<T_DownloadedEntity>();
        }

        [JsonIgnore]
        public T_DownloadedEntity[] DownloadedData
        {
            get;
        }
    }
}
