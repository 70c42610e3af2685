/*
 * Turns a KspWplacajacy database row into a KSQLKspWplacajacy container with a nested
 * KSQLUczestnik built from the row's participant navigation. The collection overload maps each row
 * and drops nulls, and returns null only for a null sequence.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    public class KSQLKspWplacajacyConverter
    {
        public KSQLKspWplacajacy Convert(KspWplacajacy dbModel)
        {
            if (dbModel == null)
                return null;

            // IdUczestnikaNavigation is dereferenced directly here, so it must be loaded. The
            // outer IdUczestnika comes from the row's key column, while the nested one comes from
            // the navigation's ID.
            return new KSQLKspWplacajacy()
            {
                Ident = dbModel.ID,
                IdKsp = dbModel.IdKsp,
                IdUczestnika = dbModel.IdUczestnika,
                Typ = dbModel.Typ,
                Uczestnik = new KSQLUczestnik()
                {
                    IdUczestnika = dbModel.IdUczestnikaNavigation.ID,
                    TypUczestnika = dbModel.IdUczestnikaNavigation.TypUczestnika,
                    NazwaUczestnika = dbModel.IdUczestnikaNavigation.NazwaUczestnika,
                    Nazwa1 = dbModel.IdUczestnikaNavigation.Nazwa1,
                    Nazwa2 = dbModel.IdUczestnikaNavigation.Nazwa2,
                    Nazwa3 = dbModel.IdUczestnikaNavigation.Nazwa3
                }
            };
        }

        public KSQLKspWplacajacy[] Convert(IEnumerable<KspWplacajacy> dbModels)
        {
            if (dbModels == null)
                return null;

            // Each element goes through the single overload, so a null element becomes null and is
            // then removed by the Where.
            return dbModels
                .Select(x => Convert(x))
                .Where(x => x != null)
                .ToArray();
        }
    }
}
