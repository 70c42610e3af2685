/*
 * Plain holder pairing two integer ids, a flag and an integer type with a participant record. It
 * has no logic, validation or copy support.
 */
#region

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLTrzeciodluznik
    {
        #region fields

        /// <summary>
        /// The ids are non-nullable ints, so an unassigned id reads as 0 rather than null.
        /// </summary>
        private int _idTrzeciodluznika;
        private int _idDluznika;
        private bool _isWynagrodzenie;
        private int _typTrzeciodluznika;

        /// <summary>
        /// Uczestnik starts null, and the class never creates one itself.
        /// </summary>
        private KSQLUczestnik _uczestnik;

        #endregion

        #region properties

        public int IdTrzeciodluznika
        {
            get => _idTrzeciodluznika;
            set => _idTrzeciodluznika = value;
        }

        public int IdDluznika
        {
            get => _idDluznika;
            set => _idDluznika = value;
        }

        public bool IsWynagrodzenie
        {
            get => _isWynagrodzenie;
            set => _isWynagrodzenie = value;
        }

        public int TypTrzeciodluznika
        {
            get => _typTrzeciodluznika;
            set => _typTrzeciodluznika = value;
        }

        public KSQLUczestnik Uczestnik
        {
            get => _uczestnik;
            set => _uczestnik = value;
        }

        #endregion
    }
}
