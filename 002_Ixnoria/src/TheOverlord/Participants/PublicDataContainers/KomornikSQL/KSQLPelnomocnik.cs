/*
 * Plain holder linking an integer Ident, a participant, an optional type and end date, and an
 * array of KSQLPelnomocnictwo entries, with no logic.
 */
#region

using System;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLPelnomocnik
    {
        #region fields

        private int _ident;
        private KSQLUczestnik _uczestnik;
        private int? _typ;
        /// <summary>
        /// Typ and Data_koncowa here are separate from the same-named properties on each
        /// KSQLPelnomocnictwo. Nothing in this class keeps them in step.
        /// </summary>
        private DateTime? _dataKoncowa;

        private KSQLPelnomocnictwo[] _pelnomocnictwa;

        #endregion

        #region properties

        public int Ident
        {
            get => _ident;
            set => _ident = value;
        }

        public KSQLUczestnik Uczestnik
        {
            get => _uczestnik;
            set => _uczestnik = value;
        }

        public int? Typ
        {
            get => _typ;
            set => _typ = value;
        }

        public DateTime? Data_koncowa
        {
            get => _dataKoncowa;
            set => _dataKoncowa = value;
        }

        public KSQLPelnomocnictwo[] Pelnomocnictwa
        {
            get => _pelnomocnictwa;
            set => _pelnomocnictwa = value;
        }

        #endregion
    }
}
