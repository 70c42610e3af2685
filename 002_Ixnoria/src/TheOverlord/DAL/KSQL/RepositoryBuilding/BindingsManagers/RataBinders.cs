/*
 * Five binders each give the base class the delegates that link two KSQLModels entity types by an
 * int? key. The first type argument holds a foreign-key property, such as RataKsp.IdRaty, and the
 * second is matched on its ID. The referenced entity receives an array of the rows that point to
 * it, and each of those rows receives a single navigation object.
 */
#nullable disable
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

/// <summary>
/// The "child" key selector reads ID from the referenced type and the "parent" key selector reads
/// the foreign key, so these names run opposite to which side holds the key.
/// </summary>
internal class RataKspToRataBinder : Abstraction.KSQLBinderBase<KSQLModels.RataKsp, KSQLModels.Rata>
{
    protected override Action<KSQLModels.Rata, KSQLModels.RataKsp[]> GetAssignerChildToParent()
    {
        // The array given replaces the whole RataKsp collection rather than being added to it.
        return (e, arr) => e.RataKsp = arr;
    }

    protected override Action<KSQLModels.RataKsp, KSQLModels.Rata[]> GetAssignerParentToChild()
    {
        // If the array is null or empty, the navigation is set to null; if it holds several
        // entries, only the first is kept.
        return (e, arr) => e.IdRatyNavigation = arr?.FirstOrDefault();
    }

    protected override Func<KSQLModels.Rata, int?> GetChildKeySelector()
    {
        return e => e.ID;
    }

    /// <summary>
    /// The key is nullable, so a row whose IdRaty is null yields no key value.
    /// </summary>
    protected override Func<KSQLModels.RataKsp, int?> GetParentKeySelector()
    {
        return e => e.IdRaty;
    }
}

internal class RataKspToStanRatyBinder : Abstraction.KSQLBinderBase<KSQLModels.RataKsp, KSQLModels.StanRaty>
{
    protected override Action<KSQLModels.StanRaty, KSQLModels.RataKsp[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.RataKsp = arr;
    }

    protected override Action<KSQLModels.RataKsp, KSQLModels.StanRaty[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.IdStanuNavigation = arr?.FirstOrDefault();
    }

    protected override Func<KSQLModels.StanRaty, int?> GetChildKeySelector()
    {
        return e => e.ID;
    }

    protected override Func<KSQLModels.RataKsp, int?> GetParentKeySelector()
    {
        return e => e.IdStanu;
    }
}

/// <summary>
/// Works the same way, with RataSprawa.IdSprawy pointing to Sprawa.ID.
/// </summary>
internal class RataSprawaToSprawaBinder : Abstraction.KSQLBinderBase<KSQLModels.RataSprawa, KSQLModels.Sprawa>
{
    protected override Action<KSQLModels.Sprawa, KSQLModels.RataSprawa[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.RataSprawa = arr;
    }

    protected override Action<KSQLModels.RataSprawa, KSQLModels.Sprawa[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
    }

    protected override Func<KSQLModels.Sprawa, int?> GetChildKeySelector()
    {
        return e => e.ID;
    }

    protected override Func<KSQLModels.RataSprawa, int?> GetParentKeySelector()
    {
        return e => e.IdSprawy;
    }
}

/// <summary>
/// Here Rata holds the key (IdRs), and the matched RataSprawa receives its Rata rows as an array.
/// </summary>
internal class RataToRataSprawaBinder : Abstraction.KSQLBinderBase<KSQLModels.Rata, KSQLModels.RataSprawa>
{
    protected override Action<KSQLModels.RataSprawa, KSQLModels.Rata[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.Rata = arr;
    }

    protected override Action<KSQLModels.Rata, KSQLModels.RataSprawa[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.IdRsNavigation = arr?.FirstOrDefault();
    }

    protected override Func<KSQLModels.RataSprawa, int?> GetChildKeySelector()
    {
        return e => e.ID;
    }

    protected override Func<KSQLModels.Rata, int?> GetParentKeySelector()
    {
        return e => e.IdRs;
    }
}

/// <summary>
/// Rata.IdTytulu points to Tytul.ID, and each Tytul receives its Rata rows.
/// </summary>
internal class RataToTytulBinder : Abstraction.KSQLBinderBase<KSQLModels.Rata, KSQLModels.Tytul>
{
    protected override Action<KSQLModels.Tytul, KSQLModels.Rata[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.Rata = arr;
    }

    protected override Action<KSQLModels.Rata, KSQLModels.Tytul[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.IdTytuluNavigation = arr?.FirstOrDefault();
    }

    protected override Func<KSQLModels.Tytul, int?> GetChildKeySelector()
    {
        return e => e.ID;
    }

    protected override Func<KSQLModels.Rata, int?> GetParentKeySelector()
    {
        return e => e.IdTytulu;
    }
}
