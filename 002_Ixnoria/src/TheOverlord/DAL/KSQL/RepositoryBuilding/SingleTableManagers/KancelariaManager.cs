/*
 * Loads the Kancelaria table and requires that exactly one row be returned. If there is not
 * exactly one, each row is logged and the code falls back to the rows with TypKancelarii equal to
 * 1, throwing when that still does not yield one.
 */
using System;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KancelariaManager : KSQLSingleTableManagerBase<KSQLContext, Kancelaria>, ILoggable
	{
		public KancelariaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Kancelaria> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}

        protected override Kancelaria[] Download(KSQLContext context)
        {

            var kancelaria = context.Kancelaria.ToArray();

            // The check covers both zero and several rows. With zero rows nothing is logged, the
            // filter is empty, and the method throws with count 0.
            if (kancelaria.Length != 1)
            {
                foreach (Kancelaria ksqlK in kancelaria)
                    this.Log($"==> {ksqlK.Imie} {ksqlK.Nazwisko} - {ksqlK.NazwaSr} skrt: {ksqlK.TypKancelarii}");

                var filteredKks = kancelaria.Where(x => x.TypKancelarii == 1).ToArray();

                // Example: three rows of which one has TypKancelarii 1 returns that single row;
                // two such rows fall through to the exception.
                if (filteredKks.Length == 1)
                {
                    return filteredKks;
                }

                // The exception carries the unfiltered row count, not the filtered one.
                throw new Ixnoria.TheOverlord.DAL.Common.Exceptions.BailiffOverflowException(kancelaria.Length, "Proszę skonfigurować jedną kancelarię komornicz@ w bazie review danych KSQL");
            }

            // Reached only when the table holds exactly one row, whatever its TypKancelarii.
            return kancelaria;
        }
    }
}
