/*
 * Holds one Dluznik's data on top of the state inherited from UczestnikZPelnomocnikami. That data
 * is an id, NazwaSadu and IsFromRewir values each recorded twice (one per source suffix), a
 * tri-state cost flag and four mutable lists of related objects. Every public property is a plain
 * virtual get/set over its private field, with no validation and no syncing between the paired
 * values. Through IDluznikInfo_ the same lists are seen only as read-only wrappers, while Json.NET
 * serializes the public List properties.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

using Newtonsoft.Json;
using System.Collections.Generic;









using IDluznik_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.IDluznik;
using IDluznikInfo_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.IDluznikInfo;
using INieruchomosc_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.INieruchomosc;
using IRuchomosc_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.IRuchomosc;
using ITrzeciodluznik_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.ITrzeciodluznik;
using IZwolnienie_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.IZwolnienie;
using IID_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.IID;
using IUczestnik_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.IUczestnik;
using IUczestnikZPelnomocnikami_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.IUczestnikZPelnomocnikami;
using IUczestnikZPelnomocnikamiInfo_ = Ixnoria.Common.Shared.Abstractions.TheOverlord.IUczestnikZPelnomocnikamiInfo;
using IIdentifiable_ = Ixnoria.Common.Shared.Abstractions.IIdentifiable<int>;
using ISimpleOsobaInfo_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.ISimpleOsobaInfo;
using ISimpleDluznikInfo_ = Ixnoria.Common.Shared.Abstractions.Overlord.Common.ISimpleDluznikInfo;

namespace Ixnoria.Common.Shared.DataContainers
{
    /// <summary>
    /// Implements the aliased interfaces listed above. Only the IDluznikInfo_ list members are
    /// implemented explicitly here; the rest are met by public members of this class or its base.
    /// </summary>
    public class Dluznik
        : UczestnikZPelnomocnikami,
            IDluznik_,
            IUczestnikZPelnomocnikami_,
            IUczestnik_,
            IID_,
            IIdentifiable_,
            ISimpleOsobaInfo_,
            IUczestnikZPelnomocnikamiInfo_,
            IDluznikInfo_,
            ISimpleDluznikInfo_
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _idDluznika;

        /// <summary>
        /// The two NazwaSadu fields keep values from separate sources side by side. Neither is
        /// derived from or checked against the other.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NazwaSadu_AccordingToDatabase;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NazwaSadu_AccordingToDBDLL;

        /// <summary>
        /// Nullable, so an unset flag (null) stays distinct from an explicit false. The two
        /// IsFromRewir flags are stored independently and may disagree.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _IsFromRewir_AccordingToDatabase;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _IsFromRewir_AccordingToDBDLL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool? _IsZwolnionyZKosztowSadowychKomorniczych;

        /// <summary>
        /// The four lists start null, not empty. Code that adds items must create the list first,
        /// and the interface views below return null in that case.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Trzeciodluznik>? _Trzeciodluznicy;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Nieruchomosc>? _Nieruchomosci;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Ruchomosc>? _Ruchomosci;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Zwolnienie>? _Zwolnienia;

        public virtual int IdDluznika
        {
            get => _idDluznika;
            set => _idDluznika = value;
        }

        public virtual string NazwaSadu_AccordingToDatabase
        {
            get => _NazwaSadu_AccordingToDatabase;
            set => _NazwaSadu_AccordingToDatabase = value;
        }

        public virtual string NazwaSadu_AccordingToDBDLL
        {
            get => _NazwaSadu_AccordingToDBDLL;
            set => _NazwaSadu_AccordingToDBDLL = value;
        }

        public virtual bool? IsFromRewir_AccordingToDatabase
        {
            get => _IsFromRewir_AccordingToDatabase;
            set => _IsFromRewir_AccordingToDatabase = value;
        }

        public virtual bool? IsFromRewir_AccordingToDBDLL
        {
            get => _IsFromRewir_AccordingToDBDLL;
            set => _IsFromRewir_AccordingToDBDLL = value;
        }

        public virtual bool? IsZwolnionyZKosztowSadowychKomorniczych
        {
            get => _IsZwolnionyZKosztowSadowychKomorniczych;
            set => _IsZwolnionyZKosztowSadowychKomorniczych = value;
        }

        /// <summary>
        /// Assigning a new list replaces the reference. Read-only views obtained earlier through
        /// IDluznikInfo_ keep wrapping the old list.
        /// </summary>
        public virtual List<Trzeciodluznik>? Trzeciodluznicy
        {
            get => _Trzeciodluznicy;
            set => _Trzeciodluznicy = value;
        }

        public virtual List<Nieruchomosc>? Nieruchomosci
        {
            get => _Nieruchomosci;
            set => _Nieruchomosci = value;
        }

        public virtual List<Ruchomosc>? Ruchomosci
        {
            get => _Ruchomosci;
            set => _Ruchomosci = value;
        }

        public virtual List<Zwolnienie>? Zwolnienia
        {
            get => _Zwolnienia;
            set => _Zwolnienia = value;
        }

        /// <summary>
        /// AsReadOnly wraps the live list without copying, so later Add or Remove calls on
        /// Nieruchomosci show through this view, and a null list yields null. Because IReadOnlyList
        /// is covariant, the wrapper can be returned as a list of the interface type.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<INieruchomosc_>? IDluznikInfo_.Nieruchomosci => Nieruchomosci?.AsReadOnly();

        /// <summary>
        /// JsonIgnore keeps these interface views out of Json.NET output, so in JSON only the
        /// public List properties carry the items.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IRuchomosc_>? IDluznikInfo_.Ruchomosci => Ruchomosci?.AsReadOnly();

        [JsonIgnore]
        IReadOnlyList<ITrzeciodluznik_>? IDluznikInfo_.Trzeciodluznicy =>
            Trzeciodluznicy?.AsReadOnly();

        [JsonIgnore]
        IReadOnlyList<IZwolnienie_>? IDluznikInfo_.Zwolnienia => Zwolnienia?.AsReadOnly();

        /// <summary>
        /// After the base constructor runs, sets IdDluznika to -1 and both NazwaSadu strings to
        /// empty. The bool? flags and the four lists keep their null defaults.
        /// </summary>
        public Dluznik()
            : base()
        {
            _idDluznika = -1;
            _NazwaSadu_AccordingToDatabase = string.Empty;
            _NazwaSadu_AccordingToDBDLL = string.Empty;
        }
    }

}
