/*
 * Links Czynnosci to Pisma on a composite of year and id, which each side folds into one int with
 * HashCode.Combine. A child takes the first matching parent, and a parent gets its matching
 * children as a list.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class CzynnosciToPismaBinder : KKBinderBase<Czynnosci, Pisma>
{
    protected override Action<Pisma, Czynnosci[]> GetAssignerChildToParent() => (e, arr)         => e.CzynnosciNavigation = arr?.FirstOrDefault();
    protected override Action<Czynnosci, Pisma[]> GetAssignerParentToChild()  => (e, arr)      => e.PismaNavigation = arr?.ToList();
    /// <summary>
    /// A Pisma with RokPisma 2021 and IdCzynnosc 7 gives Combine(2021, 7), the same key as a
    /// Czynnosci with ID 7 whose DataBazy falls in 2021. A null IdCzynnosc becomes -1.
    /// </summary>
    protected override Func<Pisma, int?> GetChildKeySelector()                => (e)            => HashCode.Combine(e.RokPisma, e.IdCzynnosc ?? -1);
    /// <summary>
    /// Only the year of DataBazy counts, and a null date becomes -2. HashCode.Combine is seeded per
    /// process, so these keys can only be compared within one run.
    /// </summary>
    protected override Func<Czynnosci, int?> GetParentKeySelector()           => (e)            => HashCode.Combine((e.DataBazy is null ? -2 : e.DataBazy.Value.Date.Year), e.ID);
}
