/*
 * Immutable bundle of data about one office: KomornikBasicData, database connection parameters, an
 * optional BailiffSprawyCount and an optional list of per-day SprawyCountSingleDay entries. The
 * two required parts are null-checked in the constructor. The two optional inputs turn null into
 * an empty Option, so callers never get null from those properties.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Models
{
    public class KancelariaRichData
    {
        private readonly KomornikBasicData _komornikBasicData;
        private readonly DBConnectionParams _dbConnectionParams;
        private readonly Optional.Option<BailiffSprawyCount> _bailiffSprawyCount;
        private List<SprawyCountSingleDay> _sprawyKomornicze = null;

        public KancelariaRichData(KomornikBasicData komornikBasicData, DBConnectionParams dBConnectionParams,
            BailiffSprawyCount bailiffSprawyCount, IEnumerable<SprawyCountSingleDay> sprawyKomornicze)
        {
            _komornikBasicData = komornikBasicData ?? throw new ArgumentNullException(nameof(komornikBasicData));
            _dbConnectionParams = dBConnectionParams ?? throw new ArgumentNullException(nameof(dBConnectionParams));
            _bailiffSprawyCount = bailiffSprawyCount == null ? Optional.Option.None<BailiffSprawyCount>()
                : Optional.OptionExtensions.Some(bailiffSprawyCount);
            // ToList takes a snapshot of the sequence once, so later changes to the source are not
            // seen; null is kept so the getter can report None.
            _sprawyKomornicze = sprawyKomornicze != null ? sprawyKomornicze.ToList() : null;
        }

        public KomornikBasicData KomornikBasicData => _komornikBasicData;
        public DBConnectionParams DBConnectionParams => _dbConnectionParams;
        /// <summary>
        /// Marked obsolete in favour of SprawyKomornicze.
        /// </summary>
        [Obsolete("Powinniśmy używać SprawyKomornicze")]
        public Optional.Option<BailiffSprawyCount> BailiffSprawyCount => _bailiffSprawyCount;

        public Optional.Option<IReadOnlyList<SprawyCountSingleDay>> SprawyKomornicze
        {
            get
            {
                if (_sprawyKomornicze != null)
                {
                    // Each read builds a new read-only wrapper over the same list, so callers
                    // cannot change the list through this view.
                    return Optional.Option.Some<IReadOnlyList<SprawyCountSingleDay>>(_sprawyKomornicze.AsReadOnly());
                }
                else
                {
                    return Optional.Option.None<IReadOnlyList<SprawyCountSingleDay>>();
                }
            }
        }
    }
}
