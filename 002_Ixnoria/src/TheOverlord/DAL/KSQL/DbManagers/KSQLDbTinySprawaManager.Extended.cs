using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

internal partial class KSQLDbTinySprawaManager
{
    public TinySprawaExtended[] GetTinySprawyExtended(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy)
        => Extend(GetTinySprawy(dataFROM, dataTO, typSprawy));

    public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<int> ids)
        => Extend(GetTinySprawy(ids));

    public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<SygnaturaSprawy> sygnatury)
        => Extend(GetTinySprawy(sygnatury));

    public TinySprawaExtended[] GetAllTinySprawyExtended()
        => Extend(GetAllTinySprawy());

    /// <summary>
    /// Adds to each case the titles taken into account in it, with their e-court clause codes.
    /// </summary>
    private static TinySprawaExtended[] Extend(TinySprawa[] sprawy)
    {
        // A single query loads the titles of all the given cases.
        var ids = sprawy.Select(x => x.ID).ToArray();

        using var db = ContextFactory.CreateContext<KSQLContext>(true);
        // Rows with a null IdSprawy are excluded, so the ! used for the lookup key holds. Only the
        // title id and its clause code are fetched.
        var tytuly = db.UwzgTytul
            .Where(x => x.IdSprawy != null && ids.Contains(x.IdSprawy.Value))
            .Select(x => new { x.IdSprawy, x.IdTytulu, x.IdTytuluNavigation.EsadKodKlauzuli })
            .ToArray()
            .ToLookup(x => x.IdSprawy!.Value);

        // A lookup returns an empty group for a missing key, so a case without titles gets an
        // empty list. Only ID, signature and the two dates are copied from TinySprawa.
        return sprawy.Select(x => new TinySprawaExtended()
        {
            ID = x.ID,
            Sygnatura = x.Sygnatura,
            DataWniosku_aka_DataWplywu = x.DataWniosku_aka_DataWplywu,
            DataZakonczenia = x.DataZakonczenia,
            TinyTytulyWykonawcze = tytuly[x.ID].Select(t => new TinyTytulWykonawczy() { ID = t.IdTytulu, KodKlauzuli = t.EsadKodKlauzuli }).ToList(),
        }).ToArray();
    }
}
