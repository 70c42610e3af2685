/*
 * Holds one account record as plain get/set properties over private fields, with no validation,
 * and can copy itself through MakeClone. Clone returns the same copy as MakeClone, only typed as
 * object.
 */
#region

using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLKonto : ICloneable<KSQLKonto>
    {
        #region Fields

        private string _numerRachunku;
        private string _nazwaBankuInDataBase;
        private int _idBanku;
        private bool _isActive;
        private bool _isKontoZwrotow;
        private int _idRachunku;
        /// <summary>
        /// DataKoncowa and Typ are nullable, so "not set" stays distinct from any real date or enum
        /// value. The non-nullable ids read 0 and the flags read false until they are assigned.
        /// </summary>
        private DateTime? _dataKoncowa;
        private ETypBanku? _eTypBanku;

        private KSQLAdres _adres;
        private KSQLEzajecie[] _eZajecia;

        #endregion

        #region properties
        public string NumerRachunku
        {
            get => _numerRachunku;
            set => _numerRachunku = value;
        }

        public string NazwaBankuInDataBase
        {
            get => _nazwaBankuInDataBase;
            set => _nazwaBankuInDataBase = value;
        }

        public int IdBanku
        {
            get => _idBanku;
            set => _idBanku = value;
        }

        public bool IsActive
        {
            get => _isActive;
            set => _isActive = value;
        }

        public bool IsKontoZwrotow
        {
            get => _isKontoZwrotow;
            set => _isKontoZwrotow = value;
        }

        public int IdRachunku
        {
            get => _idRachunku;
            set => _idRachunku = value;
        }

        public DateTime? DataKoncowa
        {
            get => _dataKoncowa;
            set => _dataKoncowa = value;
        }

        public ETypBanku? Typ
        {
            get => _eTypBanku;
            set => _eTypBanku = value;
        }

        public KSQLAdres Adres
        {
            get => _adres;
            set => _adres = value;
        }

        public KSQLEzajecie[] EZajecia
        {
            get => _eZajecia;
            set => _eZajecia = value;
        }
        #endregion

        #region constructors and destructor

        /// <summary>
        /// A new instance has Typ null and every reference property null. Callers must assign Adres
        /// and EZajecia before reading through them.
        /// </summary>
        public KSQLKonto()
        {
            _eTypBanku = null;
        }

        #endregion

        public object Clone()
        {
            return MakeClone();
        }

        public KSQLKonto MakeClone()
        {
            // MemberwiseClone copies each field directly, so the strings, ids, flags and the
            // EZajecia array reference are shared with the original. Changing an element of that
            // array shows in both objects.
            var clone = (KSQLKonto)MemberwiseClone();
            // Adres alone is replaced by the result of its own MakeClone instead of the shared
            // reference. A null Adres stays null through the ?. operator rather than throwing.
            clone.Adres = Adres?.MakeClone();
            return clone;
        }
    }
}
