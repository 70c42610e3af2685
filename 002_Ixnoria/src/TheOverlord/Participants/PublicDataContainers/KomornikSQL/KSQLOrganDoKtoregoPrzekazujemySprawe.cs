/*
 * Plain holder for a participant, a court name and an organ type, with no logic.
 * KSQLOrganOdKtoregoPrzekazanoSprawe extends it and copies these three values in CreateFromBase.
 */
#region

using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLOrganDoKtoregoPrzekazujemySprawe
    {
        #region fields

        private KSQLUczestnik _uczestnik;

        private string _nazwaSadu;

        /// <summary>
        /// This enum is non-nullable, so an unset TypOrganu reads as the enum's zero value rather
        /// than null.
        /// </summary>
        private ETypOrganuPrzekazanieSprawy _organuPrzekazanieSprawy;
        #endregion

        #region properties

        public KSQLUczestnik Uczestnik
        {
            get => _uczestnik;
            set => _uczestnik = value;
        }

        public string NazwaSadu
        {
            get => _nazwaSadu;
            set => _nazwaSadu = value;
        }

        public ETypOrganuPrzekazanieSprawy TypOrganu
        {
            get => _organuPrzekazanieSprawy;
            set => _organuPrzekazanieSprawy = value;
        }

        #endregion
    }
}
