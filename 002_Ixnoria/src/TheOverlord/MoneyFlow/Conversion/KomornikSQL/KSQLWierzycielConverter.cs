/*
 * Maps database participant records to KSQLUczestnik containers, copying the ID, participant type
 * and all four name fields one to one. The collection overload runs each element through the
 * single-record mapping and drops nulls, so a null input gives null while null elements are only
 * skipped.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLWierzycielConverter
    {
        internal KSQLUczestnik Convert(Uczestnik dbModel)
        {
            KSQLUczestnik result = null;

            if (dbModel != null)
            {
                result = new KSQLUczestnik()
                {
                    IdUczestnika = dbModel.ID,
                    TypUczestnika = dbModel.TypUczestnika,
                    NazwaUczestnika = dbModel.NazwaUczestnika,
                    Nazwa1 = dbModel.Nazwa1,
                    Nazwa2 = dbModel.Nazwa2,
                    Nazwa3 = dbModel.Nazwa3
                };
            }            
            return result;
        }

        internal KSQLUczestnik[] Convert(System.Collections.Generic.IEnumerable<Uczestnik> dbModels)
        {
            KSQLUczestnik[] result = null;

            if (dbModels != null)
            {
                // A null element maps to null and is filtered out, so the array can be shorter
                // than the input: three records with one null give a two-element array.
                result = dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
            }

            return result;
        }

    }
}
