/*
 * Holds a register number and an address as a serializable pair, and copies itself through
 * MakeClone.
 */
#region

using System;
using Ixnoria.Common.Shared.Abstractions;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    [Serializable]
    public class KSQLNieruchomosc : ICloneable<KSQLNieruchomosc>
    {
        #region Fields

        private string _numerKsiegiWieczystej;
        private KSQLAdres _adres;

        #endregion

        #region properties
        public string NumerKsiegiWieczystej
        {
            get => _numerKsiegiWieczystej;
            set => _numerKsiegiWieczystej = value;
        }

        public KSQLAdres Adres
        {
            get => _adres;
            set => _adres = value;
        }

        #endregion

        public object Clone()
        {
            return MakeClone();
        }

        public KSQLNieruchomosc MakeClone()
        {
            // This is only a shallow copy. Unlike KSQLKonto, the clone's Adres is the same object
            // as the source's, so changing that address's members affects both.
            var clone = (KSQLNieruchomosc)MemberwiseClone();
            return clone;
        }
    }
}
