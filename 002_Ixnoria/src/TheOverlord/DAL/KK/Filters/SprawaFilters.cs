using System;
using System.Linq;
using System.Linq.Expressions;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.DAL.KK.Filters
{
    /// <summary>
    /// Case filters of the KK database, the twin of the KSQL SprawaFilters.
    /// </summary>
    class SprawaFilters
    {
        public Expression<Func<Sprawy, bool>> GetPrzedzialCzasuFilter(DateTime dataOD, DateTime dataDO, int typSprawy)
        {
            // Only dates are compared, so both bounds include their whole day.
            return sprawa =>
                sprawa.TypSprawy == typSprawy
                && sprawa.DataWniosku.Value.Date >= dataOD.Date
                && sprawa.DataWniosku.Value.Date <= dataDO.Date;
        }

        public Expression<Func<Sprawy, bool>> GetPrzedzialCzasuBySyganturaRok(int yearFrom, int yearTo)
        {
            // Reversed bounds are swapped, e.g. 2021 to 2019 filters 2019 through 2021.
            if (yearFrom > yearTo)
            {
                (yearFrom, yearTo) = (yearTo, yearFrom);
            }

            return sprawa => sprawa.RokSprawy >= yearFrom && sprawa.RokSprawy <= yearTo;
        }

        public Expression<Func<Sprawy, bool>> GetIdSprawyFilter(int[] ids)
        {
            return sprawa => ids.Contains(sprawa.ID);
        }
    }
}
