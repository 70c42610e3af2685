/*
 * Builds the key Entity Framework Core uses to cache a compiled model, so that contexts whose
 * column types differ get separate models. A Skany context is keyed by its database identifier
 * plus the recorded int flag for that identifier, a KKContext by five static type switches, and
 * any other context by its type alone.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization;

public class DynamicModelCacheKeyFactory: IModelCacheKeyFactory
{
    /// <summary>
    /// Pairs the runtime key with designTime so that design-time and runtime models are cached
    /// separately.
    /// </summary>
    public object Create(DbContext context, bool designTime) => (Create(context), designTime);

    public object Create(DbContext context)
    {
        if (context is KKContextS skanyContext)
        {
            var dbInfo = skanyContext.DatabaseInfo.GetIdentifyer();
            // Stays null when the identifier has no recorded entry, which gives a key distinct
            // from both true and false.
            bool? flag = null;
            if (KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT.ContainsKey(dbInfo))
            {
                flag = KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT[dbInfo];
            }

            var cacheKey = (context.GetType(), dbInfo, flag);
            return cacheKey;
        }
        if (context is KKContext)
        {
            var cacheKey = (
                context.GetType(),
                KKContext.DodatkoweDaneOsobTypOsobaIsInt,
                KKContext.CzynnosciTypIsByte,
                KKContext.DecyzjeUwwTypAndTypRoszczIsByte,
                KKContext.SplatyUwwTypIsByte,
                KKContext.Szablony_NumerCzynnosci_IsFloat);
            return cacheKey;
        }

        return context.GetType();
    }
}
