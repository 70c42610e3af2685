/*
 * Holds one table's downloaded rows as objects, along with the Type it handles and whether that
 * table was included. Subclasses define Merge, which DownloadingManager uses to fold a newly
 * downloaded table into an existing entry for the same handled type.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public abstract class SingleTableData
    {
        private readonly object[] _rawData;
        private readonly bool _isIncluded;
        private readonly Type _handledType;

        protected SingleTableData(Type handledType, IEnumerable<object> dataRaw, bool isIncluded)
        {
            _handledType = handledType;
            _isIncluded = isIncluded;
            _rawData = dataRaw.ToArraySafe();
        }

        public bool IsIncluded => _isIncluded;

        public Type HandledType => _handledType;

        public object[] GetRawData()
        {
            return _rawData.ToArraySafe();
        }

        /// <summary>
        /// The result replaces the stored entry, so Merge must return the combined table rather
        /// than only changing the instance it is called on.
        /// </summary>
        public abstract SingleTableData Merge(params SingleTableData[] data);
    }
}
