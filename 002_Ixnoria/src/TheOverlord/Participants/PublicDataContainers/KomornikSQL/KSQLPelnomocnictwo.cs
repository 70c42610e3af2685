/*
 * Plain holder for an optional end date and an optional integer type. Both stay null until set,
 * and the class has no logic or copy support.
 */
#region

using System;

#endregion

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLPelnomocnictwo
    {
        #region fields

        private DateTime? _dataKoncowa;
        private int? _typ;

        #endregion

        #region properties

        public DateTime? Data_koncowa
        {
            get => _dataKoncowa;
            set => _dataKoncowa = value;
        }

        public int? Typ
        {
            get => _typ;
            set => _typ = value;
        }

        #endregion
    }
}
