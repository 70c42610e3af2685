/*
 * Builds LINQ expression predicates over Sprawa records, one criterion per method: signature,
 * intake date range, signature year range, ID or ID set, year, number range, type, and the Esad
 * flag. Each method returns an expression tree rather than a compiled delegate, so a query
 * provider can translate it. The class holds no state, so calls are independent.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.DAL.KSQL.Filters
{
    class SprawaFilters
    {
        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetSygnaturaFilter(SygnaturaSprawy sygnatura)
        {
            // The enum is converted to its raw code before the lambda is built, so the expression
            // captures a plain value instead of a converter call.
            var typSprawyRaw = KSQLCommonEnumConverters.GetTypSprawy
                (sygnatura.TypSprawy);

            return sprawa =>
                sprawa.TypSprawy == typSprawyRaw
                && sprawa.NrSprawy == sygnatura.NumerSprawy
                && sprawa.RokSprawy == sygnatura.RokSprawy
                && (sprawa.Litera ?? string.Empty) == (sygnatura.Postfix ?? string.Empty);
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetPrzedzialCzasuFilter
            (DateTime dataOD, DateTime dataDO, int typSprawy)
        {
            // Only the date parts are compared, so both ends are inclusive whole days, and a
            // record received late on the end day still matches.
            return sprawa =>
                sprawa.TypSprawy == typSprawy &&
                sprawa.DataWplywu.Date >= dataOD.Date
                && sprawa.DataWplywu.Date <= dataDO.Date;
        }

        // Obliczane na podstawie samej sygnatury. Nic innego nie uwzględnia
        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetPrzedzialCzasuBySyganturaRok
            (int yearFrom, int yearTo)
        {
            // Reversed bounds are swapped, so (2021, 2019) filters 2019 through 2021 instead of
            // matching nothing.
            if (yearFrom > yearTo)
            {
                int temp = yearFrom;
                yearFrom = yearTo;
                yearTo = temp;
            }

            return sprawa =>
                sprawa.RokSprawy >= yearFrom
                && sprawa.RokSprawy <= yearTo;
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetIdSprawyFilter(int id)
        {
            return sprawa => sprawa.ID == id;
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetIdSprawyFilter(int[] ids)
        {
            return sprawa => ids.Contains(sprawa.ID);
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetFilterByRokSprawy(int rokSprawy)
        {
            return sprawa => sprawa.RokSprawy == rokSprawy;
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetFilterByRangeOfNumerSprawy
            (int numerOd, int numerDo)
        {
            return sprawa => sprawa.NrSprawy >= numerOd
                && sprawa.NrSprawy <= numerDo;
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetFilterByTypSprawy(int typSprawy)
        {
            return sprawa => sprawa.TypSprawy == typSprawy;
        }

        public System.Linq.Expressions.Expression<Func<Sprawa, bool>> GetFilterByESadFlag(bool isEsad)
        {
            // Esad is stored as a short: true matches 1 and false matches 0, so any other stored
            // value matches neither.
            short flagShort = (short)(isEsad ? 1 : 0);
            return sprawa => sprawa.Esad == flagShort;
        }
    }
}
