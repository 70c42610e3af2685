/*
 * Extends the base holder with one extra string, and adds a factory that builds an instance from
 * an existing base object.
 */
#region

using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLOrganOdKtoregoPrzekazanoSprawe : KSQLOrganDoKtoregoPrzekazujemySprawe
    {
        #region fields

        private string _sygnaturaPoprzedniejSprawy;

        #endregion

        #region properties

        public string SygnaturaPoprzedniejSprawy
        {
            get => _sygnaturaPoprzedniejSprawy;
            set => _sygnaturaPoprzedniejSprawy = value;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Uczestnik is copied by reference, so both objects share one participant.
        /// SygnaturaPoprzedniejSprawy stays null and must be set afterwards. A null organ throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static KSQLOrganOdKtoregoPrzekazanoSprawe CreateFromBase(KSQLOrganDoKtoregoPrzekazujemySprawe organ)
        {
            var newOrgan = new KSQLOrganOdKtoregoPrzekazanoSprawe
            {
                Uczestnik = organ.Uczestnik,
                NazwaSadu = organ.NazwaSadu,
                TypOrganu = organ.TypOrganu
            };

            return newOrgan;
        }

        #endregion
    }
}
